/*
 * Sends one signed, Triple DES encrypted JSON request to the gateway and returns the decrypted
 * JSON reply as a dictionary. Post builds a body object from the request dictionary and wraps it
 * with a head carrying an MD5 signature, time stamp, organization, account, method and version. It
 * encrypts the whole text to Base64, posts it, then decrypts and parses the response with the same
 * key. Failures at any step are thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using System.Diagnostics;
using PaymentCenter.Model;

namespace PaymentCenter.Client
{
    /// <summary>
    /// Post数据包到服务器
    /// </summary>
    public class PostServer
    {
        /// <summary>
        /// 3des 加密
        /// </summary>
        /// <param name="a_strString"></param>
        /// <param name="a_strKey"></param>
        /// <returns></returns>
        static string Encrypt3DES(string a_strString, string a_strKey)
        {
            // The key is the UTF-8 bytes of the given text, so it must come to 16 or 24 bytes or
            // setting Key throws. Padding stays at the provider default, PKCS7, which Decrypt3DES
            // sets explicitly, so both directions agree.
            TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
            // 密匙
            DES.Key = UTF8Encoding.UTF8.GetBytes(a_strKey);
            // 加密方式
            DES.Mode = CipherMode.ECB;
            ICryptoTransform DESEncrypt = DES.CreateEncryptor();
            // 加密
            byte[] Buffer = ASCIIEncoding.UTF8.GetBytes(a_strString);
            return Convert.ToBase64String(DESEncrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
        }

        /// <summary>
        /// 3des 解密
        /// </summary>
        /// <param name="a_strString"></param>
        /// <param name="a_strKey"></param>
        /// <returns></returns>
        static string Decrypt3DES(string a_strString, string a_strKey)
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            // 密匙
            des.Key = UTF8Encoding.UTF8.GetBytes(a_strKey);
            // 加密方式
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            ICryptoTransform DESDecrypt = des.CreateDecryptor();
            // 解密
            string result = "";
            try
            {
                // Text that is not Base64, or was encrypted under a different key, throws here and
                // passes to the caller unchanged.
                Byte[] Buffer = Convert.FromBase64String(a_strString);
                result = ASCIIEncoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// md5 字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        static string Md5(string str)
        {
            MD5 md5 = MD5.Create();
            byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(str);
            bytes = md5.ComputeHash(bytes);
            // BitConverter.ToString yields uppercase hex pairs joined by dashes, such as
            // "0A-1B-..."; Post strips the dashes to leave 32 hex characters.
            return BitConverter.ToString(bytes);
        }

        /// <summary>
        /// json to dictionary
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        static System.Collections.Generic.Dictionary<string, object> JsonToDictionary(string jsonData)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
            try
            {
                // JavaScriptSerializer maps JSON objects to Dictionary<string, object>, which the
                // callers rely on when casting "head" and "body".
                return jss.Deserialize<Dictionary<string, object>>(jsonData);
            }
            catch (Exception ex)
            {
                // The new exception keeps only the message text, which PayGateWay then shows as
                // the result message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// post 数据通道
        /// </summary>
        public static Dictionary<string, object> Post(Dictionary<string, object> requestData, string passUrl, string passAccount, string passThreedeskey, string passAccesskey, string passVersion, string passOrganization)
        {
            #region api 请求 post
            var sw = Stopwatch.StartNew();

            // requestData must contain "method"; its value goes into the head, and the same entry
            // is also written into the body by the loop below.
            string method = requestData["method"].ToString();
            string url = passUrl;
            string account = passAccount;
            string threedeskey = passThreedeskey;
            string orgid = passOrganization;
            // timestamp and sequenceid both take this local-time value; "yyy" prints at least
            // three year digits, so a four-digit year appears in full and the stamp is 14
            // characters.
            string timestamp = System.DateTime.Now.ToString("yyyMMddHHmmss");
            string accesskey = passAccesskey;
            string sequenceid = timestamp;
            string body = string.Empty;
            string version = passVersion;
            string str = string.Empty;

            StringBuilder bodyText = new StringBuilder();
            // Each entry becomes one line of the form "key": value followed by a comma. Text
            // starting with "[" (the LitJson order lines) is inserted raw as a JSON array. Every
            // other value, numbers included, goes through Convert.ToString and is written as a
            // JSON string, so orgid 12 is sent as "12" and a null value as "".
            foreach (KeyValuePair<string, object> item in requestData)
            {
                if (item.Value != null)
                {
                    if ((typeof(string) == item.Value.GetType()))
                    {
                        string value = (string)item.Value;
                        if (value.Length > 0 && value.StartsWith("["))
                        {
                            bodyText.AppendLine("\"" + item.Key + "\": " + item.Value + ",");
                            continue;
                        }
                    }
                }
                bodyText.AppendLine("\"" + item.Key + "\": " + new JavaScriptSerializer().Serialize(Convert.ToString(item.Value)) + ",");
            }
            body = bodyText.ToString();
            if (body.Length > 0)
            {
                // Drops the last "," and the line end AppendLine wrote ("\r\n" or "\n").
                body = body.Remove(body.Length - 1 - Environment.NewLine.Length);
            }
            
            // account and orgid also travel in the query string, exactly as given.
            url += "?account=" + account;
            url += "&orgid=" + passOrganization;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ProtocolVersion = HttpVersion.Version11;
            request.KeepAlive = true;

            request.Headers.Add("accept-Language", "zh-cn");
            request.Headers.Add("Accept-Charset", "utf-8");
            request.Accept = "*/*";
            request.Method = "POST";
            Encoding encode = Encoding.UTF8;

            // Signs with the MD5 of orgid + sequenceid + timestamp + accesskey as 32 uppercase hex
            // digits; since sequenceid equals timestamp, the stamp appears twice in the hashed
            // text.
            string api_sign = Md5(orgid + sequenceid + timestamp + accesskey).Replace("-", "");
            StringBuilder t = new StringBuilder();
            t.Append("{");
            t.Append("\"head\":{");
            // Head values are concatenated without escaping, so they must contain no quotes or
            // backslashes for the assembled text to remain valid JSON.
            t.Append("\"sequenceid\":\"" + sequenceid + "\",");
            t.Append("\"sign\":\"" + api_sign + "\",");
            t.Append("\"timestamp\":\"" + timestamp + "\",");
            t.Append("\"organization\":\"" + orgid + "\",");
            t.Append("\"account\":\"" + account + "\",");
            t.Append("\"method\":\"" + method + "\",");
            t.Append("\"version\":\"" + version + "\"");
            t.Append("},");
            t.Append("\"body\":{");
            t.Append(body);
            t.Append("}");
            t.Append("}");
            string postContent = t.ToString();
            Dictionary<string, object> json = JsonToDictionary(postContent);
            // The Base64 ciphertext is the entire request body, sent as UTF-8 bytes under a form
            // content type.
            string postData = Encrypt3DES(postContent, threedeskey);
            byte[] data = encode.GetBytes(postData);
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = data.Length;
            request.Method = "POST";
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            // The reply must be Base64 ciphertext under the same threedeskey; it is read as UTF-8,
            // then decrypted and parsed into the returned dictionary.
            using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
            using (StreamReader sr = new StreamReader(resp.GetResponseStream(), Encoding.GetEncoding("UTF-8")))
            {
                //取资料来源
                str = sr.ReadToEnd();// 返回消息体  
            }
            str = Decrypt3DES(str, threedeskey);
            Dictionary<string, object> resjson = JsonToDictionary(str);
            sw.Stop();
            #endregion

            return resjson;
        }
    }
}
