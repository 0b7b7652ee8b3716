/*
 * Re-sends a logged API call. RePostApiLog takes the stored request body from the log record and
 * encrypts it with the user's Triple DES key into Base64. It posts that text to the logged URL
 * through PostWebJsonRequest, then decrypts the reply with the same key. The helpers share no
 * state, and each call builds its own request and cipher objects.
 */
using System;
using System.IO;
using System.Text;
using Global.Common.Model;
using System.Runtime.Serialization.Formatters.Binary;
using Ticket.Model;
using Ticket.Utils.IO;
using System.Data;
using MapDraw.Core;
using Order.Model;
using PrjPlay.Model;
using System.Net;
using Ticket.Utils;

namespace UniversalLog.Log.Utils
{
    public class ApiLogReExecute
    {
        /// <summary>
        /// Returns only whether the HTTP post completed, while returnMsg holds the decrypted reply.
        /// Errors thrown by Encrypt3DES, such as a key of the wrong byte length, are not caught
        /// here and reach the caller.
        /// </summary>
        public static bool RePostApiLog(Tb_ServiceApiLog apilogModel, Tb_SysUser mUser, out string returnMsg)
        {
            bool isSuccess = false;
            returnMsg = "";

            string url = apilogModel.F_ServiceApiUrlPath;
            string appKey = "";
            string secretKey = mUser.F_3desKey;
            string dataIn = apilogModel.F_DataIn;
            string msgIn= Encrypt3DES(dataIn, secretKey);
            string msgOut = PostWebJsonRequest(url, msgIn, out isSuccess);
            // When the post fails, msgOut is exception text containing ':', which is not Base64,
            // so Decrypt3DES gives an empty returnMsg.
            returnMsg = Decrypt3DES(msgOut, secretKey);
            return isSuccess;
        }

        /// <summary>
        /// isSuccess becomes true only after the whole response body is read. Any exception,
        /// including the WebException that GetResponse raises for an error HTTP status, instead
        /// returns text prefixed with errException:.
        /// </summary>
        public static string PostWebJsonRequest(string url, string jsonContent, out bool isSuccess)
        {
            isSuccess = false;
            Tb_ServiceApiLog model = new Tb_ServiceApiLog();
            string errStrCode = "500";
            StringBuilder errmsg = new StringBuilder();

            string htmlResult = "";

            try
            {

                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
                webReq.ProtocolVersion = HttpVersion.Version11;
                webReq.Method = "POST";

                Encoding encoding = Encoding.UTF8;
                byte[] arrayRequest = encoding.GetBytes(jsonContent);
                // The Base64 cipher text is sent unchanged under a form content type, and the
                // length is counted in UTF-8 bytes.
                webReq.ContentType = "application/x-www-form-urlencoded";
                webReq.ContentLength = arrayRequest.Length;
                webReq.Method = "POST";
                using (Stream reqStream = webReq.GetRequestStream())
                {
                    reqStream.Write(arrayRequest, 0, arrayRequest.Length);
                }

                using (HttpWebResponse webRes = (HttpWebResponse)webReq.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(webRes.GetResponseStream(), Encoding.GetEncoding("UTF-8")))
                    {
                        htmlResult = sr.ReadToEnd();
                    }
                }
                isSuccess = true;
            }
            catch (Exception ex)
            {
                errStrCode = "502";
                htmlResult = string.Format("errException:{0}", ex);
            }

            return htmlResult;
        }
        public static string Encrypt3DES(string a_strString, string a_strKey)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            // The UTF-8 bytes of the key must form a valid Triple DES key length of 16 or 24
            // bytes, otherwise this assignment throws.
            des.Key = System.Text.Encoding.UTF8.GetBytes(a_strKey);
            des.Mode = System.Security.Cryptography.CipherMode.ECB;
            System.Security.Cryptography.ICryptoTransform DESEncrypt = des.CreateEncryptor();
            byte[] Buffer = System.Text.Encoding.UTF8.GetBytes(a_strString);
            // The default PKCS7 padding rounds up to 8-byte blocks, so a 10-byte input becomes 16
            // bytes, which Base64 encodes as 24 characters.
            return Convert.ToBase64String(DESEncrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
        }

        public static string Decrypt3DES(string a_strString, string a_strKey)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            des.Key = System.Text.Encoding.UTF8.GetBytes(a_strKey);
            des.Mode = System.Security.Cryptography.CipherMode.ECB;
            des.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.ICryptoTransform DESDecrypt = des.CreateDecryptor();
            string result = "";
            // Invalid Base64, a mismatched key or bad padding all end here with no exception, so
            // an empty result means decryption failed.
            try
            {
                byte[] Buffer = Convert.FromBase64String(a_strString);
                result = System.Text.Encoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
            }
            catch (Exception) { }
            return result;
        }
        public string Md5(string str)
        {
            System.Security.Cryptography.MD5 c = System.Security.Cryptography.MD5.Create();
            byte[] md5 = c.ComputeHash(System.Text.Encoding.GetEncoding("UTF-8").GetBytes(str));
            // Returns uppercase hex pairs joined by hyphens, 47 characters for the 16-byte hash,
            // not plain 32-character hex.
            return BitConverter.ToString(md5); 
        }
    }
}
