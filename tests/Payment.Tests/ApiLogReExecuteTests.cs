using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using AlvaTor.Client.Log.Engine;
using GateWayServer;
using Order.Model;
using Order.WebProxy;
using Tests.Shared;
using Ticket.GateWayClient;
using Ticket.Model;
using UniversalLog.Log.Utils;
using Xunit;

namespace Payment.Tests
{
    /// <summary>
    /// A logged API call posted again, sealed with the user's 3DES key, to a JSON service on this
    /// machine that opens it and answers sealed.
    /// </summary>
    public class ApiLogReExecuteTests
    {
        /// <summary>
        /// 24 characters, the key length 3DES takes; the listener and the user share it so each
        /// side can open what the other sealed.
        /// </summary>
        private const string Key = "UserTripleDesKey24bytes!";

        [Fact]
        public void ALoggedCallIsPostedAgainAndItsAnswerOpened()
        {
            string url = "http://127.0.0.1:" + FreePort.Next() + "/api/order/";
            string received = null;
            using (HttpListener service = new HttpListener())
            {
                service.Prefixes.Add(url);
                service.Start();
                // GetContext blocks until the re-post arrives, so the listener answers on a
                // background task while RePostApiLog runs on the test thread; it serves one
                // request only.
                Task serve = Task.Run(() =>
                {
                    HttpListenerContext ctx = service.GetContext();
                    using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        received = ApiLogReExecute.Decrypt3DES(sr.ReadToEnd(), Key);
                    byte[] answer = Encoding.UTF8.GetBytes(ApiLogReExecute.Encrypt3DES("{\"result\":\"200\",\"orderno\":\"D1\"}", Key));
                    ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                    ctx.Response.Close();
                });

                Tb_ServiceApiLog log = new Tb_ServiceApiLog();
                log.F_ServiceApiUrlPath = url;
                log.F_DataIn = "{\"method\":\"ordersale\",\"orderno\":\"D1\"}";
                Tb_SysUser user = new Tb_SysUser();
                user.F_3desKey = Key;

                string returnMsg;
                // The log's input goes to its stored URL sealed with the user's key, and returnMsg
                // receives the opened answer.
                Assert.True(ApiLogReExecute.RePostApiLog(log, user, out returnMsg));
                // Waiting for the task makes sure received has been set before it is compared.
                Assert.True(serve.Wait(5000));
                Assert.Equal(log.F_DataIn, received);
                Assert.Equal("{\"result\":\"200\",\"orderno\":\"D1\"}", returnMsg);
            }
        }

        [Fact]
        public void TheLoggedPayStateQueryIsPostedAgainToTheGatewayAsTheURLsAccount()
        {
            using (GateWayHost gateway = new GateWayHost(GateWayHost.DefaultDataDir, null))
            {
                gateway.Start(0);
                TestAppSettings.Set("ServiceURI", gateway.Url);
                GateWayClient.UserName = "admin";
                GateWayClient.Password = "admin123";
                // The seeded admin row is edited in the in-memory store so the gateway holds the
                // same keys as the user object built next.
                DataRow admin = gateway.Store.Table("Tb_SysUser").Select("F_UserName = 'admin'")[0];
                admin["F_3desKey"] = Key;
                admin["F_AccessKey"] = "access-key";
                Tb_SysUser user = new Tb_SysUser();
                user.F_UserName = "admin";
                user.F_OrganId = 1;
                user.F_3desKey = Key;
                user.F_AccessKey = "access-key";
                user.F_PostUrl5 = gateway.Url + "api/openinterface.ashx";
                Tb_Order printed = new Tb_Order();
                printed.F_Id = 9000010;
                printed.F_OrderNo = "T3B9000010";
                printed.F_StateId = 1;
                printed.F_SaleUser = "admin";
                string comment;
                // Posting the pay-state check also writes the call to the service API log, and the
                // rest of the test re-posts that entry.
                Assert.Equal(1, WebOrderProxy.PostCheckWebOrderPayState(user, null, "1", printed, null, null, out comment));

                Tb_ServiceApiLog log = Tb_ServiceApiLog_Engine.SelectAll()[0];
                // The logged URL names the account in its query string, and the re-post below uses
                // this stored URL.
                Assert.EndsWith("?account=admin", log.F_ServiceApiUrlPath);
                string returnMsg;
                Assert.True(ApiLogReExecute.RePostApiLog(log, user, out returnMsg), returnMsg);
                Assert.Contains("\"orderstatus\":\"10\"", returnMsg);
            }
        }
    }
}
