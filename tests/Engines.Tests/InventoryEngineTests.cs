/*
 * Exercises Tb_Depot_Engine through GateWayClient against the gateway server shared by the
 * "gateway" collection, with save, filtered select, paging, update and delete. One test instead
 * starts GateWayServer.exe under mono on a free port, loading models from TicketClient/bin/Debug.
 * It points ServiceURI at that server, saves a Tb_Supplier, and then restores ServiceURI to the
 * fixture's server and kills the process. The refusal test expects a null row list, ok false and
 * "FK9002".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using GateWay.Tests;
using Global.Common.Model;
using Inventory.Client.Engine;
using Inventory.Model;
using Ticket.GateWayClient;
using Tests.Shared;
using Xunit;

namespace Engines.Tests
{
    /// <summary>014: the depot engine's CRUD through the gateway client and the stand-in.</summary>
    [Collection("gateway")]
    public class InventoryEngineTests
    {
        /// <summary>
        /// Kept so the separate-server test can point ServiceURI back at fixture.Host.Url
        /// afterwards.
        /// </summary>
        private readonly GateWayFixture fixture;

        public InventoryEngineTests(GateWayFixture fixture)
        {
            this.fixture = fixture;
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        private static Tb_Depot Depot(string name, int organId)
        {
            Tb_Depot depot = new Tb_Depot();
            depot.F_Name = name;
            depot.F_OrganId = organId;
            return depot;
        }

        [Fact]
        public void Depots_are_saved_selected_paged_updated_and_deleted()
        {
            bool ok;
            string msgCode;
            int first = Tb_Depot_Engine.Save(Depot("一号仓", 31), out ok, out msgCode);
            Assert.True(ok, msgCode);
            int second = Tb_Depot_Engine.Save(Depot("二号仓", 31));
            int other = Tb_Depot_Engine.Save(Depot("别家仓", 32));
            // Ids come out consecutive, so the second save's id is the first plus one.
            Assert.Equal(first + 1, second);

            RequestParameter byOrgan = new RequestParameter();
            byOrgan.Add("@F_OrganId", 31);
            List<Tb_Depot> found = Tb_Depot_Engine.SelectAll(byOrgan, 0);
            Assert.Equal(new[] { "一号仓", "二号仓" }, found.ConvertAll(d => d.F_Name).ToArray());

            int total;
            // With these arguments the page's first row is the second depot, while total counts
            // both organ-31 depots.
            List<Tb_Depot> page = Tb_Depot_Engine.SelectList(1, 1, byOrgan, 2, out total);
            Assert.Equal(2, total);
            Assert.Equal(second, page[0].F_Id);

            RequestParameter rename = new RequestParameter();
            rename.Add("@F_Id", first);
            rename.Add("@F_Name", "总仓");
            Assert.Equal(1, Tb_Depot_Engine.Update(rename, "0"));
            Tb_Depot single = Tb_Depot_Engine.GetSingleObject(first);
            Assert.Equal("总仓", single.F_Name);
            // The update changed only the name; the organ id stays 31.
            Assert.Equal(31, single.F_OrganId);

            Assert.Equal(1, Tb_Depot_Engine.Delete(other));
            // A missing row comes back as null with ok true, unlike a refused call, which reports
            // ok false.
            Assert.Null(Tb_Depot_Engine.GetSingleObject(other, out ok, out msgCode));
            Assert.True(ok);
            Assert.Equal(2, Tb_Depot_Engine.Delete(first + "," + second));
        }

        [Fact]
        public void The_stand_in_started_as_the_README_says_saves_an_Inventory_model()
        {
            DirectoryInfo root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test's base directory until the folder holding Enterprise.sln,
            // which the server's relative paths are resolved from.
            while (!File.Exists(Path.Combine(root.FullName, "Enterprise.sln")))
            {
                root = root.Parent;
            }
            int port = FreePort.Next();
            ProcessStartInfo psi = new ProcessStartInfo("mono", "stubs/GateWayServer/bin/Debug/GateWayServer.exe --port " + port + " --models TicketClient/bin/Debug");
            psi.WorkingDirectory = root.FullName;
            psi.UseShellExecute = false;
            // MONO_IOMAP=all lets Mono resolve file paths whose case or separators differ from
            // what is on disk.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process server = Process.Start(psi))
            {
                try
                {
                    // Polls up to 80 times, 250 ms apart (about 20 seconds), until the port
                    // accepts a connection. If it never does, the Save below fails instead.
                    for (int i = 0; i < 80 && !Listening(port); i++)
                    {
                        Thread.Sleep(250);
                    }
                    TestAppSettings.Set("ServiceURI", "http://127.0.0.1:" + port + "/gateway/");
                    Tb_Supplier supplier = new Tb_Supplier();
                    supplier.F_Name = "华东纸业";
                    bool ok;
                    string msgCode;
                    // A positive id means the new server created the supplier.
                    Assert.True(Tb_Supplier_Engine.Save(supplier, out ok, out msgCode) > 0, msgCode);
                    Assert.True(ok, msgCode);
                }
                finally
                {
                    // Runs even when an assertion throws, so later tests in the collection reach
                    // the fixture's server again.
                    TestAppSettings.Set("ServiceURI", fixture.Host.Url);
                    server.Kill();
                }
            }
        }

        /// <summary>
        /// Returns true as soon as a TCP connection opens; the using block closes it at once. A
        /// refused connect surfaces as SocketException and returns false.
        /// </summary>
        private static bool Listening(int port)
        {
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void A_refused_call_gives_no_rows_and_the_servers_message_code()
        {
            GateWayClient.Password = "wrong";
            bool ok;
            string msgCode;
            List<Tb_Depot> rows = Tb_Depot_Engine.SelectAll(new RequestParameter(), 0, out ok, out msgCode);
            // A refused call gives null rows, not an empty list.
            Assert.Null(rows);
            Assert.False(ok);
            Assert.Equal("FK9002", msgCode);
        }
    }
}
