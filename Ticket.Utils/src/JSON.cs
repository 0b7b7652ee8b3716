using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ticket.Utils
{
    /// <summary>
    /// JSON text to and from objects, over Json.NET.
    /// </summary>
    public static class JSON
    {
        public static string SerializeByJsonNet<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Null or empty text gives the default of T.
        /// </summary>
        public static T DeserializeByJsonNet<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return default(T);
            }
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// A JSON object as a dictionary: nested objects become dictionaries, arrays become
        /// ArrayLists (as JavaScriptSerializer gives them), values become their plain .NET value.
        /// </summary>
        public static Dictionary<string, object> JsonToDictionary(string json)
        {
            return (Dictionary<string, object>)ToPlain(JObject.Parse(json));
        }

        private static object ToPlain(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    foreach (JProperty p in ((JObject)token).Properties())
                    {
                        dict[p.Name] = ToPlain(p.Value);
                    }
                    return dict;
                case JTokenType.Array:
                    System.Collections.ArrayList list = new System.Collections.ArrayList();
                    foreach (JToken t in (JArray)token)
                    {
                        list.Add(ToPlain(t));
                    }
                    return list;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
