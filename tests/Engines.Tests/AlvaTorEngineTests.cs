/*
 * Exercises Tb_SysPlacard_Engine and Tb_BusinessLog_Engine against the gateway server shared by
 * the "gateway" test collection through GateWayFixture. Each CRUD test saves rows, filters them
 * with RequestParameter, pages, updates a column and deletes what it added. The refusal tests set
 * a wrong password and expect a zero result, ok false and message code "FK9002".
 */
using System.Collections.Generic;
using AlvaTor.Client.Engine;
using AlvaTor.Client.Log.Engine;
using GateWay.Tests;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.Model;
using Xunit;

namespace Engines.Tests
{
    /// <summary>039 (notices) and 040 (business log): CRUD through the gateway client and the stand-in.</summary>
    [Collection("gateway")]
    public class AlvaTorEngineTests
    {
        /// <summary>
        /// GateWayClient credentials are static and reset here for every test, since the refusal
        /// tests leave a wrong password behind.
        /// </summary>
        public AlvaTorEngineTests(GateWayFixture fixture)
        {
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        private static Tb_SysPlacard Placard(string title, int organId)
        {
            Tb_SysPlacard placard = new Tb_SysPlacard();
            placard.F_Title = title;
            placard.F_OrganId = organId;
            placard.F_Type = 1;
            return placard;
        }

        [Fact]
        public void Notices_are_saved_selected_paged_updated_and_deleted()
        {
            bool ok;
            string msgCode;
            // Save returns the new row's id. The overload with out parameters also reports success
            // and the server's message code.
            int first = Tb_SysPlacard_Engine.Save(Placard("停电通知", 41), out ok, out msgCode);
            Assert.True(ok, msgCode);
            int second = Tb_SysPlacard_Engine.Save(Placard("演出变更", 41));
            // Organ 42's notice must not show up in the organ-41 queries below.
            int other = Tb_SysPlacard_Engine.Save(Placard("别家通知", 42));

            RequestParameter byOrgan = new RequestParameter();
            byOrgan.Add("@F_OrganId", 41);
            // Rows come back in the order they were saved.
            List<Tb_SysPlacard> found = Tb_SysPlacard_Engine.SelectAll(byOrgan, 1);
            Assert.Equal(new[] { "停电通知", "演出变更" }, found.ConvertAll(p => p.F_Title).ToArray());

            int total;
            // total counts both organ-41 notices, while this page's first row is the first notice
            // saved.
            List<Tb_SysPlacard> page = Tb_SysPlacard_Engine.SelectList(0, 1, byOrgan, 0, out total, out ok, out msgCode);
            Assert.Equal(2, total);
            Assert.Equal(first, page[0].F_Id);

            RequestParameter retitle = new RequestParameter();
            retitle.Add("@F_Id", second);
            retitle.Add("@F_Title", "演出延期");
            // Update finds the row by @F_Id, changes only the other listed column, and reports 1
            // affected row.
            Assert.Equal(1, Tb_SysPlacard_Engine.Update(retitle, "0"));
            Assert.Equal("演出延期", Tb_SysPlacard_Engine.GetSingleObject(second).F_Title);

            // After the delete, GetSingleObject gives null for that id.
            Assert.Equal(1, Tb_SysPlacard_Engine.Delete(other));
            Assert.Null(Tb_SysPlacard_Engine.GetSingleObject(other));
            // Delete takes a comma-separated id list and returns how many rows went.
            Assert.Equal(2, Tb_SysPlacard_Engine.Delete(first + "," + second));
        }

        [Fact]
        public void A_refused_notice_call_gives_the_servers_message_code()
        {
            GateWayClient.Password = "wrong";
            bool ok;
            string msgCode;
            // With a refused login, Save returns 0 instead of an id.
            Assert.Equal(0, Tb_SysPlacard_Engine.Save(Placard("x", 41), out ok, out msgCode));
            Assert.False(ok);
            Assert.Equal("FK9002", msgCode);
        }

        [Fact]
        public void Business_log_rows_are_saved_selected_paged_updated_and_deleted()
        {
            Tb_BusinessLog log = new Tb_BusinessLog();
            log.F_UserName = "admin";
            log.F_BussType = "售票";
            log.F_IsSuccess = true;
            // The same object is saved three times with fields changed in between, and each Save
            // adds its own row, as the delete of three ids later confirms.
            int first = Tb_BusinessLog_Engine.Save(log);
            log.F_BussType = "退票";
            int second = Tb_BusinessLog_Engine.Save(log);
            log.F_UserName = "seller";
            int other = Tb_BusinessLog_Engine.Save(log);

            RequestParameter byUser = new RequestParameter();
            byUser.Add("@F_UserName", "admin");
            List<Tb_BusinessLog> found = Tb_BusinessLog_Engine.SelectAll(byUser, 0);
            Assert.Equal(new[] { "售票", "退票" }, found.ConvertAll(l => l.F_BussType).ToArray());

            int total;
            // With these arguments the page's first row is the one from the second save, and total
            // still counts both of admin's rows.
            List<Tb_BusinessLog> page = Tb_BusinessLog_Engine.SelectList(1, 1, byUser, 3, out total);
            Assert.Equal(2, total);
            Assert.Equal(second, page[0].F_Id);

            RequestParameter failed = new RequestParameter();
            failed.Add("@F_Id", first);
            failed.Add("@F_IsSuccess", false);
            Assert.Equal(1, Tb_BusinessLog_Engine.Update(failed, "0"));
            Assert.False(Tb_BusinessLog_Engine.GetSingleObject(first).F_IsSuccess);

            // Deleting all three ids returns 3, and admin's query is then empty.
            Assert.Equal(3, Tb_BusinessLog_Engine.Delete(first + "," + second + "," + other));
            Assert.Empty(Tb_BusinessLog_Engine.SelectAll(byUser, 0));
        }

        [Fact]
        public void A_refused_log_call_gives_the_servers_message_code()
        {
            GateWayClient.Password = "wrong";
            bool ok;
            string msgCode;
            // The Delete overload with out parameters returns 0 when the login is refused.
            Assert.Equal(0, Tb_BusinessLog_Engine.Delete(1, out ok, out msgCode));
            Assert.False(ok);
            Assert.Equal("FK9002", msgCode);
        }
    }
}
