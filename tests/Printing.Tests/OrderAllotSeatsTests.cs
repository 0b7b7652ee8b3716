/*
 * Tests seat allotment for an order. Each test builds a hall of seats and a list of order items,
 * one ticket per item, each with a price id. It then calls GetOrderAllotSeats with a stage point,
 * the seats, the items, an empty advance list and a flag that asks for side-by-side seats. The ok
 * flag tells whether every item got a seat. The last test checks GetMinRadius, which gives the
 * distance from the stage to the seat block and the side the stage lies on.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Order.Model;
using Order.Utils;
using PrjPlay.Model;
using Xunit;

namespace Printing.Tests
{
    public class OrderAllotSeatsTests
    {
        /// <summary>Rows y = 1..3 of seats x = 1..8, one price, all free.</summary>
        private static List<Tb_PrjPlaySeatPicAreaSeat> Hall()
        {
            // F_Id is y * 100 + x, so row 3 seat 2 is 302. State 1 marks a free seat and 4 a sold
            // one, as the tests use them.
            List<Tb_PrjPlaySeatPicAreaSeat> seats = new List<Tb_PrjPlaySeatPicAreaSeat>();
            for (int y = 1; y <= 3; y++)
            {
                for (int x = 1; x <= 8; x++)
                {
                    Tb_PrjPlaySeatPicAreaSeat seat = new Tb_PrjPlaySeatPicAreaSeat();
                    seat.F_Id = y * 100 + x;
                    seat.F_X = x;
                    seat.F_Y = y;
                    seat.F_PriceId = 3;
                    seat.F_EditStateId = 1;
                    seats.Add(seat);
                }
            }
            return seats;
        }

        /// <summary>
        /// One item per ticket, all at price 3, to match the hall.
        /// </summary>
        private static List<Tb_OrderItem> Items(int count)
        {
            List<Tb_OrderItem> items = new List<Tb_OrderItem>();
            for (int i = 0; i < count; i++)
            {
                Tb_OrderItem item = new Tb_OrderItem();
                item.F_PriceId = 3;
                items.Add(item);
            }
            return items;
        }

        [Fact]
        public void Seats_for_an_order_are_one_free_run_in_the_row_nearest_the_stage()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> hall = Hall();
            // The front row is broken up by sold seats: no three free seats side by side there.
            foreach (int x in new[] { 3, 6 })
            {
                // Selling x 3 and 6 leaves runs 1..2, 4..5 and 7..8 in row 1, none of them three
                // long.
                hall.First(s => s.F_Y == 1 && s.F_X == x).F_EditStateId = 4;
            }
            bool ok;

            // The stage at (4, -2) lies beyond row 1, so row 1 is nearest and row 2 next.
            List<Tb_PrjPlaySeatPicAreaSeat> got = OrderAllotSeats.GetOrderAllotSeats(new Point(4, -2), hall, Items(3),
                new List<Tb_PrjPlayAdvanceLic>(), true, out ok);

            Assert.True(ok);
            Assert.Equal(3, got.Count);
            Assert.All(got, s => Assert.Equal(2, s.F_Y));
            List<int> xs = got.Select(s => s.F_X).OrderBy(x => x).ToList();
            // The x values must be consecutive, for example 4, 5, 6.
            Assert.Equal(Enumerable.Range(xs[0], 3), xs);
        }

        [Fact]
        public void An_order_larger_than_the_free_seats_of_its_price_gets_none()
        {
            // Only row 1 is kept, and every seat but the first is sold: one free seat for two
            // tickets.
            List<Tb_PrjPlaySeatPicAreaSeat> hall = Hall().Where(s => s.F_Y == 1).ToList();
            hall.ForEach(s => s.F_EditStateId = 4);
            hall[0].F_EditStateId = 1;
            bool ok;

            List<Tb_PrjPlaySeatPicAreaSeat> got = OrderAllotSeats.GetOrderAllotSeats(new Point(4, -2), hall, Items(2),
                new List<Tb_PrjPlayAdvanceLic>(), true, out ok);

            Assert.False(ok);
            // A shortfall gives no seats at all rather than some of them.
            Assert.Empty(got);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void A_price_with_as_many_free_seats_as_tickets_gets_them_beside_the_other_prices_seats(bool continuous)
        {
            List<Tb_PrjPlaySeatPicAreaSeat> hall = Hall();
            // Row 3 is price 4, with only x 1 and 2 free.
            foreach (Tb_PrjPlaySeatPicAreaSeat seat in hall.Where(s => s.F_Y == 3))
            {
                seat.F_PriceId = 4;
                // Row 3 becomes price 4 with only 301 and 302 free, exactly as many as the two
                // price-4 tickets, whichever way the flag is set.
                seat.F_EditStateId = (byte)(seat.F_X <= 2 ? 1 : 4);
            }
            List<Tb_OrderItem> items = Items(2);
            items.AddRange(Items(2));
            items[2].F_PriceId = items[3].F_PriceId = 4;
            bool ok;

            List<Tb_PrjPlaySeatPicAreaSeat> got = OrderAllotSeats.GetOrderAllotSeats(new Point(4, -2), hall, items,
                new List<Tb_PrjPlayAdvanceLic>(), continuous, out ok);

            Assert.True(ok);
            Assert.Equal(2, got.Count(s => s.F_PriceId == 3));
            Assert.Equal(new[] { 301, 302 }, got.Where(s => s.F_PriceId == 4).Select(s => s.F_Id).OrderBy(id => id));
        }

        /// <summary>
        /// Worked cases: (8, -3) is above row 1 by 4; (4, 2) is left of x 5 by 1; (15, 2) is right
        /// of x 12 by 3; (8, 7) is below row 3 by 4; (8, 2) lies inside the block and (15, 7) off a
        /// corner, so both give 0.
        /// </summary>
        [Theory]
        [InlineData(8, -3, StateDirection.Top, 4)]
        [InlineData(4, 2, StateDirection.Left, 1)]
        [InlineData(15, 2, StateDirection.Right, 3)]
        [InlineData(8, 7, StateDirection.Buttom, 4)]
        [InlineData(8, 2, StateDirection.Center, 0)]
        [InlineData(15, 7, StateDirection.None, 0)]
        public void The_first_radius_is_the_stage_distance_to_the_nearest_edge_of_the_seats(int x, int y, StateDirection side, int radius)
        {
            StateDirection direction;

            // Seats span x 5..12 and y 1..3. A stage inside them, or off a corner, starts from 0, not
            // from its Y, which can lie beyond the farthest corner.
            int r = OrderAllotSeats.GetMinRadius(new Point(x, y), 5, 12, 1, 3, out direction);

            Assert.Equal(side, direction);
            Assert.Equal(radius, r);
        }
    }
}
