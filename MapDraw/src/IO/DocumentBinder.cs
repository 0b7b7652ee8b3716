using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace MapDraw.IO
{
    /// <summary>
    /// 票面文档反序列化时只允许的类型：MapDraw 自身的类型，以及它们保存的值、字体、图片和集合
    /// </summary>
    public sealed class DocumentBinder : SerializationBinder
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
            if (type.IsPrimitive || type.IsEnum || type == typeof(object) || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime))
            {
                return true;
            }
            if (type.Assembly == typeof(Color).Assembly)
            {
                return type.IsValueType || type == typeof(Font) || typeof(Image).IsAssignableFrom(type);
            }
            return type.Assembly == typeof(DocumentBinder).Assembly;
        }
    }
}
