using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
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
        private const string Key = "UserTripleDesKey24bytes!";

        [Fact]
        public void ALoggedCallIsPostedAgainAndItsAnswerOpened()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/api/order/";
            probe.Stop();
            string received = null;
            using (HttpListener service = new HttpListener())
            {
                service.Prefixes.Add(url);
                service.Start();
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
                Assert.True(ApiLogReExecute.RePostApiLog(log, user, out returnMsg));
                Assert.True(serve.Wait(5000));
                Assert.Equal(log.F_DataIn, received);
                Assert.Equal("{\"result\":\"200\",\"orderno\":\"D1\"}", returnMsg);
            }
        }
    }
}
