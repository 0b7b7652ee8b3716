using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using GateWayServer;
using Global.Common.Model;
using PrjPlay.Client.Engine;
using PrjPlay.Model;
using Ticket.GateWayClient;
using Xunit;
using Tests.Shared;

// The gateway client keeps the credentials in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderEngines.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on a free loopback port (tables from the seed, kept in memory),
    /// points the client's ServiceURI at it and logs on as the seed's admin.
    /// </summary>
    public sealed class OrderFixture : IDisposable
    {
        public GateWayHost Host { get; private set; }

        public OrderFixture()
        {
            Host = new GateWayHost(GateWayHost.DefaultDataDir, null);
            Host.Start(0);
            TestAppSettings.Set("ServiceURI", Host.Url);
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        public void Dispose()
        {
            Host.Stop();
        }

        /// <summary>A new play with seats 1..seatCount in one row, all free, saved through the 028 engines.</summary>
        public static Tb_PrjPlay NewPlay(int seatCount, out List<Tb_PrjPlaySeatPicAreaSeat> seats)
        {
            Tb_PrjPlay play = new Tb_PrjPlay();
            play.F_PrjName = "测试演出";
            play.F_PrjId = 7;
            play.F_PerformDate = DateTime.Today.AddDays(10);
            play.F_Id = Tb_PrjPlay_Engine.Save(play);
            seats = new List<Tb_PrjPlaySeatPicAreaSeat>();
            for (int i = 1; i <= seatCount; i++)
            {
                Tb_PrjPlaySeatPicAreaSeat seat = new Tb_PrjPlaySeatPicAreaSeat();
                seat.F_PrjPlayId = play.F_Id;
                seat.F_RowNo = 1;
                seat.F_Seat = i;
                seat.F_X = i;
                seat.F_Y = 1;
                seat.F_PriceId = 1;
                seat.F_EditStateId = 1;
                seat.F_Id = Tb_PrjPlaySeatPicAreaSeat_Engine.Save(seat);
                seats.Add(seat);
            }
            return play;
        }

        /// <summary>The play's seats as the server holds them, by seat id.</summary>
        public static Dictionary<int, Tb_PrjPlaySeatPicAreaSeat> SeatsOf(Tb_PrjPlay play)
        {
            RequestParameter parameter = new RequestParameter();
            parameter.Add("@F_PrjPlayId", play.F_Id);
            Dictionary<int, Tb_PrjPlaySeatPicAreaSeat> seats = new Dictionary<int, Tb_PrjPlaySeatPicAreaSeat>();
            foreach (Tb_PrjPlaySeatPicAreaSeat seat in Tb_PrjPlaySeatPicAreaSeat_Engine.SelectAll(parameter, 0))
            {
                seats[seat.F_Id] = seat;
            }
            return seats;
        }
    }

    [CollectionDefinition("orders")]
    public class OrderCollection : ICollectionFixture<OrderFixture>
    {
    }
}
