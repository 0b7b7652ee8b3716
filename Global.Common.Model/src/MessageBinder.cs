using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.Serialization;

namespace Global.Common.Model
{
    /// <summary>
    /// 请求、应答消息反序列化时只允许的类型：本程序自身程序集中的消息和业务对象，以及它们携带的值、
    /// 集合、DataSet、DataTable（及其写入的版本号）、字体和图片
    /// </summary>
    public sealed class MessageBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type != null && IsAllowedType(type))
            {
                return type;
            }
            throw new SerializationException("Type not allowed: " + typeName);
        }

        private static bool IsAllowedType(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowedType(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                // List, Dictionary and the equality comparer a Dictionary writes with its entries.
                Type definition = type.GetGenericTypeDefinition();
                if (definition != typeof(List<>) && definition != typeof(Dictionary<,>) && definition != typeof(KeyValuePair<,>)
                    && !(definition.Assembly == typeof(string).Assembly && definition.Name.EndsWith("EqualityComparer`1")))
                {
                    return false;
                }
                foreach (Type argument in type.GetGenericArguments())
                {
                    if (!IsAllowedType(argument))
                    {
                        return false;
                    }
                }
                return true;
            }
            if (type.IsPrimitive || type.IsEnum || type == typeof(object) || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(DataSet) || type == typeof(DataTable) || type == typeof(Version))
            {
                return true;
            }
            if (type.Assembly == typeof(Color).Assembly)
            {
                return type.IsValueType || type == typeof(Font) || typeof(Image).IsAssignableFrom(type);
            }
            // The program's own assemblies carry no public key; every framework assembly does.
            byte[] publicKeyToken = type.Assembly.GetName().GetPublicKeyToken();
            return publicKeyToken == null || publicKeyToken.Length == 0;
        }
    }
}
