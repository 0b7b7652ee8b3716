/*
 * Exercises Tb_VenueSeatPic_Engine against the gateway host that the shared "gateway" collection
 * fixture starts. One test saves three seat pictures over two venues, then selects, pages, updates
 * and deletes them; the other checks that a refused call gives null and the server's message code.
 * The credentials sit in static GateWayClient fields, so the constructor sets them again before
 * each test.
 */
using System.Collections.Generic;
using GateWay.Tests;
using Global.Common.Model;
using Ticket.GateWayClient;
using Venue.Client.Engine;
using Venue.Model;
using Xunit;

namespace Engines.Tests
{
    /// <summary>048: the seat-picture engine's CRUD through the gateway client and the stand-in.</summary>
    [Collection("gateway")]
    public class VenueEngineTests
    {
        /// <summary>
        /// The fixture parameter is unused, but asking for it ties the class to the "gateway"
        /// collection, so the host is running and the URL settings point at it before any engine
        /// call. xUnit builds a new instance per test, so a wrong password set in one test does not
        /// carry into the next.
        /// </summary>
        public VenueEngineTests(GateWayFixture fixture)
        {
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        private static Tb_VenueSeatPic SeatPic(string name, int venueId)
        {
            Tb_VenueSeatPic pic = new Tb_VenueSeatPic();
            pic.F_Name = name;
            pic.F_VenueId = venueId;
            return pic;
        }

        [Fact]
        public void Seat_pictures_are_saved_selected_paged_updated_and_deleted()
        {
            bool ok;
            string msgCode;
            // The overload with out parameters reports success and a message code; the plain Save
            // on the next lines returns only the new id.
            int first = Tb_VenueSeatPic_Engine.Save(SeatPic("池座", 51), out ok, out msgCode);
            Assert.True(ok, msgCode);
            int second = Tb_VenueSeatPic_Engine.Save(SeatPic("楼座", 51));
            int other = Tb_VenueSeatPic_Engine.Save(SeatPic("包厢", 52));

            RequestParameter byVenue = new RequestParameter();
            byVenue.Add("@F_VenueId", 51);
            List<Tb_VenueSeatPic> found = Tb_VenueSeatPic_Engine.SelectAll(byVenue, 0);
            // Venue 52's picture is filtered out by @F_VenueId, and the two remaining rows come
            // back in the order they were saved.
            Assert.Equal(new[] { "池座", "楼座" }, found.ConvertAll(p => p.F_Name).ToArray());

            int total;
            // The total counts every matching row (2), not just the one row this page holds, which
            // is the second picture saved.
            List<Tb_VenueSeatPic> page = Tb_VenueSeatPic_Engine.SelectList(1, 1, byVenue, 1, out total);
            Assert.Equal(2, total);
            Assert.Equal(second, page[0].F_Id);

            RequestParameter seats = new RequestParameter();
            seats.Add("@F_Id", first);
            seats.Add("@F_SeatCount", 880);
            // The parameter names the row by @F_Id and carries the columns to change; the return
            // value is the number of rows updated.
            Assert.Equal(1, Tb_VenueSeatPic_Engine.Update(seats, "0"));
            Assert.Equal(880, Tb_VenueSeatPic_Engine.GetSingleObject(first).F_SeatCount);

            Assert.Equal(1, Tb_VenueSeatPic_Engine.Delete(other));
            Assert.Null(Tb_VenueSeatPic_Engine.GetSingleObject(other));
            // Delete also takes several ids joined with commas and returns how many rows it
            // removed, here 2.
            Assert.Equal(2, Tb_VenueSeatPic_Engine.Delete(first + "," + second));
        }

        [Fact]
        public void A_refused_call_gives_the_servers_message_code()
        {
            GateWayClient.Password = "wrong";
            bool ok;
            string msgCode;
            // On a refusal the engine returns null instead of throwing, sets ok to false and
            // passes the server's code out through msgCode.
            Assert.Null(Tb_VenueSeatPic_Engine.GetSingleObject(1, out ok, out msgCode));
            Assert.False(ok);
            Assert.Equal("FK9002", msgCode);
        }
    }
}
