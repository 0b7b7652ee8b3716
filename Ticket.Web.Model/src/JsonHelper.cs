/*
 * Converts between objects and JSON strings in two ways: the generic pair uses
 * DataContractJsonSerializer with UTF-8 bytes passed through a MemoryStream, and the dictionary
 * pair uses JavaScriptSerializer with its length limit lifted. The methods are static and share no
 * state, so each call builds its own serializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Web.Script.Serialization;

namespace Ticket.Web.Model
{
    public class JsonHelper
    {
        /// <summary>
        /// 对象序列化为JSON格式
        /// </summary>
        public static string JsonSerializer<T>(T t)
        {
            DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(T));
            MemoryStream ms = new MemoryStream();
            ds.WriteObject(ms, t);
            // ToArray copies just the written bytes, so the UTF-8 decode sees exactly the JSON
            // text without any unused buffer space.
            string strReturn = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return strReturn;
        }

        public static T JsonDeserialize<T>(string jsonString)
        {
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
            // Encoding the input as UTF-8 matches the bytes JsonSerializer produces, so a string
            // from that method reads back into the same T.
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            return (T)ser.ReadObject(stream);
        }

        /// <summary>
        /// Json 字符串 转换为 Dictionary<string, object>集合 dll需要引用system.web.extensions.dll
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        public static Dictionary<string, object> JsonToDictionary(string jsonData)
        {
            //实例化JavaScriptSerializer类的新实例
            JavaScriptSerializer jss = new JavaScriptSerializer();
            // Lifting MaxJsonLength lets large JSON strings through instead of failing the
            // serializer's default length check.
            jss.MaxJsonLength = int.MaxValue;
            try
            { 
                //将指定的 JSON 字符串转换为 Dictionary<string, object> 类型的对象
                return jss.Deserialize<Dictionary<string, object>>(jsonData);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, so they
                // cannot catch by the original exception type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 将Dictionary<string, Object>集合转换成json格式
        /// </summary>
        /// <param name="DictData"></param>
        /// <returns></returns>
        public static string DictionaryToJson(Dictionary<string, object> DictData)
        {
            //将对象序列化为一个非常长的 JSON 格式字符串
            JavaScriptSerializer jss = new JavaScriptSerializer();
            jss.MaxJsonLength = int.MaxValue;
            try
            {
                return jss.Serialize(DictData);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
