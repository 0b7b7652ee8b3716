using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web.Script.Serialization;
using Global.Common.Model;

namespace Ticket.GateWayClient
{
    /// <summary>
    /// 网关客户端: every engine, proxy and the shell reach the gateway server through this class.
    /// MessageObject calls go to the ServiceURI appSetting as an HTTP POST whose body is the
    /// BinaryFormatter form of { UserName, Password, request }; the reply body is the reply
    /// MessageObject. The JSON services post { head: { method, account, password }, body } and
    /// read back { head: { result, comment }, body }, result "200" meaning success.
    /// </summary>
    public static class GateWayClient
    {
        /// <summary>Error_Code of a reply that never reached the server.</summary>
        public const string ConnectionFailCode = "FK9001";

        private static string userName = string.Empty;
        private static string password = string.Empty;
        private static object sysUser;

        /// <summary>登录用户名, sent with every call</summary>
        public static string UserName
        {
            get { return userName; }
            set { userName = value ?? string.Empty; }
        }

        /// <summary>登录密码, sent with every call</summary>
        public static string Password
        {
            get { return password; }
            set { password = value ?? string.Empty; }
        }

        /// <summary>当前登录用户 (the session's Tb_SysUser)</summary>
        public static object SysUser
        {
            get { return sysUser; }
            set { sysUser = value; }
        }

        /// <summary>
        /// 调用网关服务: sends the request envelope and returns the reply envelope. A call that
        /// cannot reach the server answers ConnectionFail with the reason in Result.
        /// </summary>
        public static MessageObject Services(MessageObject messageObject)
        {
            try
            {
                byte[] request;
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, new object[] { UserName, Password, messageObject });
                    request = ms.ToArray();
                }
                byte[] reply = Post(AppConfig.ServiceURI, "application/octet-stream", request);
                using (MemoryStream ms = new MemoryStream(reply))
                {
                    return (MessageObject)new BinaryFormatter { Binder = new AllowedTypesBinder() }.Deserialize(ms);
                }
            }
            catch (Exception ex)
            {
                MessageObject fail = new MessageObject();
                fail.ActionId = messageObject.ActionId;
                fail.FunctionId = messageObject.FunctionId;
                fail.FunctionIdCode = messageObject.FunctionIdCode;
                fail.EnumResult = EnumRequestResult.ConnectionFail;
                fail.Error_Code = ConnectionFailCode;
                fail.Result = ex.Message;
                return fail;
            }
        }

        /// <summary>
        /// 连接服务器测试: the server's answer to a greeting sent with the current credentials.
        /// </summary>
        public static string HelloWCF(string message)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("{\"username\":").Append(Serializer.Serialize(UserName));
                sb.Append(",\"password\":").Append(Serializer.Serialize(Password));
                sb.Append(",\"hello\":").Append(Serializer.Serialize(message ?? string.Empty)).Append("}");
                byte[] reply = Post(AppConfig.ServiceURI, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(sb.ToString()));
                return Encoding.UTF8.GetString(reply);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 调用网关的JSON服务. bodyMembers are the body's JSON members without the braces; the
        /// reply body comes back decoded (arrays as ArrayList, objects as Dictionary). Never null:
        /// on failure it holds "comment".
        /// </summary>
        public static Dictionary<string, object> ServicesGetBodyDict(string bodyMembers, string serviceName, ref bool isSuccess)
        {
            return PostJson(AppConfig.ServiceURI, bodyMembers, serviceName, ref isSuccess);
        }

        /// <summary>
        /// 调用Web网关的JSON服务: as ServicesGetBodyDict, against the ClientApiUrl setting.
        /// </summary>
        public static Dictionary<string, object> ServicesWebGetBodyDict(string bodyMembers, string serviceName, ref bool isSuccess)
        {
            return PostJson(AppConfig.ClientApiUrl, bodyMembers, serviceName, ref isSuccess);
        }

        /// <summary>
        /// 读取URL的文本. A page that is gone answers "404" with isSuccess true; any other failure
        /// answers its reason with isSuccess false.
        /// </summary>
        public static string GetWebRequest(string url, ref bool isSuccess)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    isSuccess = true;
                    return reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    isSuccess = true;
                    return "404";
                }
                isSuccess = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// JSON文本转字典: arrays as ArrayList, objects as Dictionary&lt;string, object&gt;.
        /// </summary>
        public static Dictionary<string, object> JsonToDictionary(string json)
        {
            return Serializer.Deserialize<Dictionary<string, object>>(json);
        }

        private static JavaScriptSerializer Serializer
        {
            get
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = int.MaxValue;
                return serializer;
            }
        }

        private static Dictionary<string, object> PostJson(string url, string bodyMembers, string serviceName, ref bool isSuccess)
        {
            isSuccess = false;
            Dictionary<string, object> body;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("{\"head\":{\"method\":").Append(Serializer.Serialize(serviceName));
                sb.Append(",\"account\":").Append(Serializer.Serialize(UserName));
                sb.Append(",\"password\":").Append(Serializer.Serialize(Password));
                sb.Append("},\"body\":{").Append(bodyMembers).Append("}}");
                byte[] reply = Post(url, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(sb.ToString()));
                Dictionary<string, object> dict = JsonToDictionary(Encoding.UTF8.GetString(reply));
                Dictionary<string, object> head = dict.ContainsKey("head") ? dict["head"] as Dictionary<string, object> : null;
                body = dict.ContainsKey("body") ? dict["body"] as Dictionary<string, object> : null;
                if (body == null)
                {
                    body = new Dictionary<string, object>();
                }
                isSuccess = head != null && Convert.ToString(head["result"]) == "200";
                if (!isSuccess && !body.ContainsKey("comment"))
                {
                    body["comment"] = head != null && head.ContainsKey("comment") ? Convert.ToString(head["comment"]) : "";
                }
            }
            catch (Exception ex)
            {
                isSuccess = false;
                body = new Dictionary<string, object>();
                body["comment"] = ex.Message;
            }
            return body;
        }

        private static byte[] Post(string url, string contentType, byte[] data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.ContentLength = data.Length;
            if (!AppConfig.UseIEProxy)
            {
                request.Proxy = null;
            }
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
