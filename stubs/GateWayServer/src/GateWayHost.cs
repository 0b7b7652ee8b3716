// Stand-in for the gateway server that Ticket.GateWayClient talks to. It listens on 127.0.0.1
// (HttpListener) and answers three kinds of POST:
//   application/octet-stream  BinaryFormatter { userName, password, MessageObject } -> MessageObject
//   application/json          { head: { method, account, password }, body } -> { head: { result, comment }, body }
//   text/plain                { username, password, hello } -> greeting text (HelloWCF)
//   application/x-www-form-urlencoded  the web channel's 3DES request (header "username", else the
//                                      URL's "?account=") -> 3DES reply
// A GET answers a published seat file (ProxyHandlers), else 404 (the answer GetWebRequest reports
// for a page that is gone).
// Tables are rows in a TableStore; see MessageHandlers, OrderHandlers and JsonServices for what each
// call does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using Global.Common.Model;

namespace GateWayServer
{
    public class GateWayHost : IDisposable
    {
        private readonly TableStore store;
        private readonly MessageHandlers messages;
        private readonly JsonServices json;
        private readonly ProxyHandlers proxies;
        private HttpListener listener;
        private Thread thread;

        /// <param name="dataDir">the seed folder (data/)</param>
        /// <param name="workDir">where changed tables are written, or null to keep them in memory</param>
        /// <param name="modelDirs">more folders to look for the model assemblies in</param>
        public GateWayHost(string dataDir, string workDir, params string[] modelDirs)
        {
            store = new TableStore(dataDir, workDir, modelDirs);
            messages = new MessageHandlers(store);
            OrderHandlers orders = new OrderHandlers(store, messages);
            new PasswordHandler(store, messages);
            json = new JsonServices(store, messages);
            new T3Handlers(store, json);
            proxies = new ProxyHandlers(store, messages, orders, json, () => Url);
        }

        /// <summary>The folder of the seed files in the application folder.</summary>
        public static string DefaultDataDir
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"); }
        }

        public TableStore Store
        {
            get { return store; }
        }

        public MessageHandlers Messages
        {
            get { return messages; }
        }

        public JsonServices Json
        {
            get { return json; }
        }

        public int Port { get; private set; }

        /// <summary>The URL to put in the ServiceURI appSetting.</summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/gateway/"; }
        }

        /// <summary>Starts listening on 127.0.0.1:port; port 0 picks a free one.</summary>
        public void Start(int port)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Listen()
        {
            HttpListener l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = l.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(Answer, context);
            }
        }

        private void Answer(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            try
            {
                byte[] reply;
                string contentType = context.Request.ContentType ?? "";
                if (context.Request.HttpMethod == "GET")
                {
                    string file = proxies.GetFile(context.Request.Url.AbsolutePath.Replace("/gateway/", ""));
                    contentType = "application/json; charset=utf-8";
                    reply = file == null ? null : Encoding.UTF8.GetBytes(file);
                }
                else if (contentType.StartsWith("application/x-www-form-urlencoded"))
                {
                    // The caller: the "username" header, else the account the open-interface URL names.
                    string answer = proxies.AnswerEncrypted(context.Request.Headers["username"] ?? context.Request.QueryString["account"], ReadText(context.Request));
                    reply = answer == null ? null : Encoding.UTF8.GetBytes(answer);
                }
                else if (contentType.StartsWith("application/json"))
                {
                    contentType = "application/json; charset=utf-8";
                    reply = Encoding.UTF8.GetBytes(json.Answer(ReadText(context.Request)));
                }
                else if (contentType.StartsWith("text/plain"))
                {
                    contentType = "text/plain; charset=utf-8";
                    reply = Encoding.UTF8.GetBytes(Hello(ReadText(context.Request)));
                }
                else
                {
                    contentType = "application/octet-stream";
                    reply = AnswerMessage(context.Request.InputStream);
                }
                if (reply == null)
                {
                    context.Response.StatusCode = 404;
                    reply = Encoding.UTF8.GetBytes("404");
                }
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    context.Response.StatusCode = 500;
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private byte[] AnswerMessage(Stream input)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            object[] request = (object[])formatter.Deserialize(input);
            MessageObject reply = messages.Answer((string)request[0], (string)request[1], (MessageObject)request[2]);
            using (MemoryStream ms = new MemoryStream())
            {
                formatter.Serialize(ms, reply);
                return ms.ToArray();
            }
        }

        private string Hello(string text)
        {
            Dictionary<string, object> request = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(text);
            string hello = Convert.ToString(request["hello"]);
            string user = Convert.ToString(request["username"]);
            EnumRequestResult result;
            messages.FindUser(user, Convert.ToString(request["password"]), out result);
            return result == EnumRequestResult.Success
                ? hello + ": 连接成功, 用户 " + user
                : hello + ": 连接成功, 用户名或密码无效";
        }

        private static string ReadText(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
