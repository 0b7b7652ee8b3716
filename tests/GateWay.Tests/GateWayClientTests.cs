/*
 * Drives GateWayClient.Services and the JSON body calls against the in-memory host: logon and its
 * refusals, a full save/select/page/update/delete cycle on Tb_Venue, mapping of seeded tables,
 * error codes, and an unreachable server. Every request is a MessageObject built from an action
 * id, a function id and a BizObject, and the reply carries the result, an error code, paging
 * totals and the payload. The credentials are static and the host is shared across the collection,
 * so each test starts by resetting the user name and password. Any test that moves the ServiceURI
 * setting puts it back afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.Model;
using Venue.Model;
using Xunit;
using Tests.Shared;

namespace GateWay.Tests
{
    [Collection("gateway")]
    public class GateWayClientTests
    {
        /// <summary>
        /// Kept so tests can read the host's seeded store directly and learn its URL.
        /// </summary>
        private readonly GateWayFixture fixture;

        public GateWayClientTests(GateWayFixture fixture)
        {
            this.fixture = fixture;
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        /// <summary>
        /// Sends one request with a fixed FunctionIdCode of "0" and returns the reply message, so
        /// callers only pick the table, the operation and the payload.
        /// </summary>
        private static MessageObject Call(EnumActionId action, EnumFunctionId function, object bizObject)
        {
            MessageObject mo = new MessageObject();
            mo.ActionId = action;
            mo.FunctionId = function;
            mo.FunctionIdCode = "0";
            mo.BizObject = bizObject;
            return GateWayClient.Services(mo);
        }

        [Fact]
        public void Logon_answers_the_session_then_the_users_menus_and_function_points()
        {
            // The logon sends an empty UserLogin; the name and password it checks come from the
            // static client fields.
            MessageObject mo = new MessageObject();
            mo.BizObject = new UserLogin();
            mo.ActionId = EnumActionId.EmpValidate;
            mo.FunctionId = EnumFunctionId.LogonManage;
            MessageObject reply = GateWayClient.Services(mo);

            Assert.Equal(EnumRequestResult.Success, reply.EnumResult);
            // On success the BizObject is the user's session, with the user record, organ
            // properties and role names.
            UserSession session = (UserSession)reply.BizObject;
            Assert.Equal("admin", session.UserInfo.F_UserName);
            Assert.Equal(1, session.UserInfo.F_EditStateId);
            Assert.NotNull(session.UserInfo.OrganPropertyList);
            Assert.Contains("系统管理员", session.Roles);

            // Menus and function points are fetched as separate calls after the logon, each
            // returning a typed list in BizObject.
            List<Tb_SysMenu> menus = (List<Tb_SysMenu>)Call(EnumActionId.EmpGetMenu, EnumFunctionId.LogonManage, null).BizObject;
            // Find returns null when no menu has code "0101", so the next assertion would then
            // fail with a NullReferenceException rather than an assertion message.
            Tb_SysMenu seatView = menus.Find(m => m.F_Code == "0101");
            Assert.Equal("01", seatView.F_PCode);
            Assert.Equal("AlvaTor.T3Client.OrderManage.frmT3SaleTicketSeatView", seatView.F_FormName);

            List<Tb_SysFuncPoint> points = (List<Tb_SysFuncPoint>)Call(EnumActionId.EmpGetFuncPoint, EnumFunctionId.LogonManage, null).BizObject;
            Assert.Contains(points, p => p.F_FuncCode == "t3ordermanage.t3saleticket.sale");
        }

        [Fact]
        public void Logon_refuses_a_wrong_password_and_an_unknown_user()
        {
            MessageObject mo = new MessageObject();
            mo.ActionId = EnumActionId.EmpValidate;
            mo.FunctionId = EnumFunctionId.LogonManage;

            GateWayClient.Password = "wrong";
            MessageObject reply = GateWayClient.Services(mo);
            Assert.Equal(EnumRequestResult.InvalidPassowrd, reply.EnumResult);
            Assert.Null(reply.BizObject);

            // The password is still wrong here, yet the reply is InvalidUser, so an unknown name
            // is reported as such rather than as a bad password.
            GateWayClient.UserName = "nobody";
            Assert.Equal(EnumRequestResult.InvalidUser, GateWayClient.Services(mo).EnumResult);
        }

        [Fact]
        public void A_table_round_trip_saves_selects_pages_updates_and_deletes_rows()
        {
            Tb_Venue venue = new Tb_Venue();
            venue.F_Name = "测试音乐厅";
            venue.F_OrganId = 7;
            MessageObject saved = Call(EnumActionId.Tb_Venue, EnumFunctionId.Save, venue);
            Assert.Equal(EnumRequestResult.Success, saved.EnumResult);
            // Save returns the new row's id boxed in BizObject; venue id 1 is already seeded, so a
            // new id is greater than 1.
            int id = (int)saved.BizObject;
            Assert.True(id > 1);
            // Clearing F_Id lets the same object be saved as a second row, whose id is expected to
            // follow the first one directly.
            venue.F_Id = 0;
            venue.F_Name = "测试小剧场";
            int second = (int)Call(EnumActionId.Tb_Venue, EnumFunctionId.Save, venue).BizObject;
            Assert.Equal(id + 1, second);

            RequestParameter byOrgan = new RequestParameter();
            byOrgan.Add("@F_OrganId", 7);
            // A key without the @ prefix rides along in the parameter, and the expected results
            // show that it does not act as a filter.
            byOrgan.Add("OrderBy", "ignored");
            List<Tb_Venue> found = (List<Tb_Venue>)Call(EnumActionId.Tb_Venue, EnumFunctionId.SelectAll_3, byOrgan).BizObject;
            Assert.Equal(new[] { "测试音乐厅", "测试小剧场" }, found.ConvertAll(v => v.F_Name).ToArray());

            // Paging is set on the message itself (PageIndex, PageSize), not in the parameter, and
            // the reply's TotalCount holds all matches: 2 here, with one row on the page.
            MessageObject page = new MessageObject();
            page.ActionId = EnumActionId.Tb_Venue;
            page.FunctionId = EnumFunctionId.SelectList;
            page.BizObject = byOrgan;
            page.PageIndex = 1;
            page.PageSize = 1;
            page = GateWayClient.Services(page);
            Assert.Equal(2, page.TotalCount);
            Assert.Equal(second, ((List<Tb_Venue>)page.BizObject)[0].F_Id);

            RequestParameter rename = new RequestParameter();
            rename.Add("@F_Id", id);
            rename.Add("@F_Name", "改名音乐厅");
            Assert.Equal(1, (int)Call(EnumActionId.Tb_Venue, EnumFunctionId.Update, rename).BizObject);
            Tb_Venue single = (Tb_Venue)Call(EnumActionId.Tb_Venue, EnumFunctionId.GetSingleObject, id).BizObject;
            Assert.Equal("改名音乐厅", single.F_Name);
            // Update changed only the column it was given, so F_OrganId keeps the 7 it was saved
            // with.
            Assert.Equal(7, single.F_OrganId);

            DataSet ds = (DataSet)Call(EnumActionId.Tb_Venue, EnumFunctionId.GetDataSet, byOrgan).BizObject;
            Assert.Equal(2, ds.Tables[0].Rows.Count);

            // A comma-joined id list deletes both rows at once, and the reply holds the count.
            Assert.Equal(2, (int)Call(EnumActionId.Tb_Venue, EnumFunctionId.Delete, id + "," + second).BizObject);
            MessageObject gone = Call(EnumActionId.Tb_Venue, EnumFunctionId.GetSingleObject, id);
            // Reading a deleted id is not an error: the reply is Success with a null BizObject.
            Assert.Equal(EnumRequestResult.Success, gone.EnumResult);
            Assert.Null(gone.BizObject);
        }

        // The base data the main frame loads after the log-on: each seeded row must read into its model.
        [Theory]
        [InlineData(EnumActionId.Tb_SysBaseCode)]
        [InlineData(EnumActionId.Tb_SysOrgan)]
        [InlineData(EnumActionId.Tb_SysUser)]
        public void Every_seeded_row_reads_into_its_model(EnumActionId table)
        {
            // The expected count comes straight from the host's store, so any seeded row the
            // client cannot map makes the counts differ.
            int rows = fixture.Host.Store.Table(table.ToString()).Rows.Count;
            MessageObject reply = Call(table, EnumFunctionId.SelectAll, new RequestParameter());
            // reply.Result is used as the failure message, so a mapping error shows the server's
            // text.
            Assert.True(reply.EnumResult == EnumRequestResult.Success, reply.Result);
            Assert.Equal(rows, ((IList)reply.BizObject).Count);
        }

        [Fact]
        public void Calls_with_wrong_credentials_or_no_table_are_refused_with_an_error_code()
        {
            // There is no Report table, so the call comes back as ServerAlert with code FK9003
            // instead of throwing on the client.
            Assert.Equal(EnumRequestResult.ServerAlert, Call(EnumActionId.Report, EnumFunctionId.SelectAll, null).EnumResult);
            Assert.Equal("FK9003", Call(EnumActionId.Report, EnumFunctionId.SelectAll, null).Error_Code);

            GateWayClient.Password = "wrong";
            MessageObject refused = Call(EnumActionId.Tb_Venue, EnumFunctionId.SelectAll, new RequestParameter());
            // A wrong password on a table call gives AuthenticationFail and FK9002, with no
            // payload.
            Assert.Equal(EnumRequestResult.AuthenticationFail, refused.EnumResult);
            Assert.Equal("FK9002", refused.Error_Code);
            Assert.Null(refused.BizObject);
        }

        [Fact]
        public void A_json_service_answers_its_rows_as_an_ArrayList_and_a_refusal_as_a_comment()
        {
            bool isSuccess = false;
            Dictionary<string, object> body = GateWayClient.ServicesGetBodyDict("", "GetVenueList", ref isSuccess);
            Assert.True(isSuccess);
            // The JSON body holds its rows as an ArrayList of dictionaries keyed by column name,
            // with numbers as ints.
            Dictionary<string, object> first = (Dictionary<string, object>)((ArrayList)body["venues"])[0];
            Assert.Equal("演示剧场", first["F_Name"]);
            Assert.Equal(1, first["F_Id"]);

            GateWayClient.Password = "wrong";
            // ServicesWebGetBodyDict takes a JSON fragment as its first argument; on refusal it
            // sets isSuccess to false and explains why in the "comment" entry.
            body = GateWayClient.ServicesWebGetBodyDict("\"getuser\":\"1\"", "GetVenueList", ref isSuccess);
            Assert.False(isSuccess);
            Assert.NotEqual("", body["comment"]);
        }

        [Fact]
        public void A_server_that_cannot_be_reached_answers_ConnectionFail()
        {
            // The host's URL is saved first because the ServiceURI setting is shared by every
            // later test in the collection.
            string url = fixture.Host.Url;
            // Port 1 on loopback has no listener, so the connection is refused.
            TestAppSettings.Set("ServiceURI", "http://127.0.0.1:1/gateway/");
            try
            {
                MessageObject reply = Call(EnumActionId.Tb_Venue, EnumFunctionId.SelectAll, new RequestParameter());
                Assert.Equal(EnumRequestResult.ConnectionFail, reply.EnumResult);
                // The client reports the failure through its own ConnectionFailCode instead of a
                // server code.
                Assert.Equal(GateWayClient.ConnectionFailCode, reply.Error_Code);
            }
            finally
            {
                // Restored in finally so that a failed assertion does not leave the other tests
                // pointing at the dead port.
                TestAppSettings.Set("ServiceURI", url);
            }
        }
    }
}
