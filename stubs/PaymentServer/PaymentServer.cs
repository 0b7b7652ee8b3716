// Stand-in for the payment center server (a billing service) that PaymentCenter.Client.PostServer
// posts to. It is not the real service: it takes the client's request the way the client builds it
// (3DES-encrypted JSON envelope, head/body, MD5 sign over organization + sequenceid + timestamp +
// accesskey), checks it against the account it knows, keeps the orders it is told about and answers
// every payment as unpaid. Only a test's own call to SetPaid marks an order as paid; nothing else does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace PaymentServer
{
    /// <summary>An API account: who may post, and the keys its requests are sealed with.</summary>
    public class PayAccount
    {
        public string Account;
        public string Organization;
        public string ThreeDesKey;
        public string AccessKey;
    }

    /// <summary>An order the server was told about by a pay or pay-code request.</summary>
    public class PayOrder
    {
        public string OrgId;
        public string OrderNum;
        public string Method;
        public decimal OrderMoney;
        public decimal PayMoney;
        public int PayId;
        public bool Paid;
        public DateTime PayTime;
        public decimal Refunded;
    }

    public class PaymentServer : IDisposable
    {
        // Result codes of this stand-in (head.result).
        public const string Ok = "200";
        public const string NotPaid = "202";
        public const string BadRequest = "400";
        public const string SignRefused = "401";
        public const string NoOrder = "404";

        private readonly Dictionary<string, PayAccount> accounts = new Dictionary<string, PayAccount>();
        private readonly Dictionary<string, PayOrder> orders = new Dictionary<string, PayOrder>();
        private readonly HttpListener listener = new HttpListener();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private Thread thread;

        public string Url { get; private set; }

        /// <summary>Reads the accounts from XML in the pay XML shape (&lt;changtongda&gt; entries).</summary>
        public PaymentServer(string accountsXml, int port)
        {
            foreach (XElement node in XDocument.Parse(accountsXml).Descendants("changtongda"))
            {
                PayAccount a = new PayAccount
                {
                    Account = (string)node.Element("account"),
                    Organization = (string)node.Element("organization"),
                    ThreeDesKey = (string)node.Element("threedeskey"),
                    AccessKey = (string)node.Element("accesskey")
                };
                accounts[a.Account] = a;
            }
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "PaymentServer" };
            thread.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Marks an order as paid in full. Only a test calls this: the stand-in never takes money.
        /// </summary>
        public void SetPaid(string orgid, string ordernum)
        {
            lock (orders)
            {
                PayOrder order = orders[orgid + "/" + ordernum];
                order.Paid = true;
                order.PayTime = DateTime.Now;
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                try { Handle(ctx); }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("PaymentServer: " + ex.Message);
                    try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string account = ctx.Request.QueryString["account"];
            string orgid = ctx.Request.QueryString["orgid"];
            PayAccount acc;
            if (ctx.Request.HttpMethod != "POST" || account == null || !accounts.TryGetValue(account, out acc))
            {
                // Without a known account there is no key to answer with.
                ctx.Response.StatusCode = 403;
                ctx.Response.Close();
                return;
            }
            string sealedText;
            using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                sealedText = sr.ReadToEnd();

            Dictionary<string, object> answerBody = new Dictionary<string, object>();
            string result = Answer(acc, orgid, sealedText, answerBody);
            Dictionary<string, object> answer = new Dictionary<string, object>
            {
                { "head", new Dictionary<string, object> { { "result", result }, { "timestamp", DateTime.Now.ToString("yyyyMMddHHmmss") } } },
                { "body", answerBody }
            };
            byte[] data = Encoding.UTF8.GetBytes(Seal(json.Serialize(answer), acc.ThreeDesKey));
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        /// <summary>Opens and checks the request, then runs its method; returns head.result.</summary>
        private string Answer(PayAccount acc, string orgid, string sealedText, Dictionary<string, object> body)
        {
            Dictionary<string, object> request;
            try
            {
                request = json.Deserialize<Dictionary<string, object>>(Open(sealedText, acc.ThreeDesKey));
            }
            catch (Exception)
            {
                body["msg"] = "请求无法解密";
                return BadRequest;
            }
            Dictionary<string, object> head = request != null && request.ContainsKey("head") ? request["head"] as Dictionary<string, object> : null;
            Dictionary<string, object> args = request != null && request.ContainsKey("body") ? request["body"] as Dictionary<string, object> : null;
            if (head == null || args == null)
            {
                body["msg"] = "请求格式错误";
                return BadRequest;
            }
            string organization = Text(head, "organization");
            string sign = Md5Hex(organization + Text(head, "sequenceid") + Text(head, "timestamp") + acc.AccessKey);
            if (Text(head, "account") != acc.Account || organization != acc.Organization || orgid != acc.Organization
                || !string.Equals(sign, Text(head, "sign"), StringComparison.OrdinalIgnoreCase))
            {
                body["msg"] = "签名校验失败";
                return SignRefused;
            }

            string method = Text(head, "method");
            switch (method)
            {
                case "qrcodepay":            // a customer's pay code scanned at the till
                    Remember(acc.Organization, method, args);
                    return Status(acc.Organization, Text(args, "ordernum"), body);
                case "createpaymentqrcode":  // Alipay pay code for the customer to scan
                case "unifiedorder":         // WeChat pay code
                    Remember(acc.Organization, method, args);
                    body["qrcode"] = Url + "pay/" + acc.Organization + "/" + Uri.EscapeDataString(Text(args, "ordernum"));
                    body["rawqrcode"] = body["qrcode"];
                    body["msg"] = "支付码已生成";
                    return Ok;
                case "qrcodeOrderStatus":
                case "queryorder":
                case "unifiedorderstatus":
                    return Status(acc.Organization, Text(args, "ordernum"), body);
                case "refundv4":
                    return Refund(acc.Organization, args, body);
                default:
                    body["msg"] = "未知的方法 " + method;
                    return BadRequest;
            }
        }

        private void Remember(string orgid, string method, Dictionary<string, object> args)
        {
            string ordernum = Text(args, "ordernum");
            lock (orders)
            {
                string key = orgid + "/" + ordernum;
                if (orders.ContainsKey(key)) return;
                orders[key] = new PayOrder
                {
                    OrgId = orgid,
                    OrderNum = ordernum,
                    Method = method,
                    OrderMoney = Money(args, "ordermoney"),
                    PayMoney = Money(args, "paymoney"),
                    PayId = int.Parse(Text(args, "payid") ?? "0", CultureInfo.InvariantCulture)
                };
            }
        }

        private string Status(string orgid, string ordernum, Dictionary<string, object> body)
        {
            PayOrder order;
            lock (orders)
            {
                if (!orders.TryGetValue(orgid + "/" + ordernum, out order))
                {
                    body["msg"] = "订单不存在";
                    return NoOrder;
                }
            }
            body["payid"] = order.PayId;
            if (!order.Paid)
            {
                body["msg"] = "未支付";
                return NotPaid;
            }
            body["msg"] = "支付成功";
            body["paymoney"] = order.PayMoney;
            body["discountmoney"] = 0;
            body["paytype"] = order.PayId.ToString(CultureInfo.InvariantCulture);
            body["paytime"] = order.PayTime.ToString("yyyyMMddHHmmss");
            return Ok;
        }

        private string Refund(string orgid, Dictionary<string, object> args, Dictionary<string, object> body)
        {
            PayOrder order;
            lock (orders)
            {
                if (!orders.TryGetValue(orgid + "/" + Text(args, "ordernum"), out order))
                {
                    body["msg"] = "订单不存在";
                    return NoOrder;
                }
                if (!order.Paid)
                {
                    body["msg"] = "订单未支付，不能退款";
                    return NotPaid;
                }
                decimal money = Money(args, "refundmoney");
                if (money <= 0 || order.Refunded + money > order.PayMoney)
                {
                    body["msg"] = "退款金额超出可退金额";
                    return BadRequest;
                }
                order.Refunded += money;
                body["paymoney"] = order.PayMoney;
                body["refundmoney"] = money;
                body["msg"] = "退款成功";
                return Ok;
            }
        }

        private static string Text(Dictionary<string, object> d, string key)
        {
            object v;
            return d.TryGetValue(key, out v) && v != null ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
        }

        private static decimal Money(Dictionary<string, object> d, string key)
        {
            string s = Text(d, key);
            return string.IsNullOrEmpty(s) ? 0 : decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static TripleDES Cipher(string key)
        {
            TripleDES des = TripleDES.Create();
            des.Key = Encoding.UTF8.GetBytes(key);
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }

        private static string Seal(string text, string key)
        {
            using (TripleDES des = Cipher(key))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        private static string Open(string base64, string key)
        {
            using (TripleDES des = Cipher(key))
            {
                byte[] cipher = Convert.FromBase64String(base64.Trim());
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static string Md5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text))) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>PaymentServer.exe [port] [accounts.xml]: serves until Enter or end of input.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml");
            using (PaymentServer server = new PaymentServer(File.ReadAllText(file), port))
            {
                server.Start();
                Console.WriteLine("Payment server stand-in on " + server.Url + " (every payment unpaid)");
                if (Console.In.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
