/*
 * Restricts which types a BinaryFormatter may create while deserializing. BindToType resolves each
 * written type name and passes it to IsAllowedType, throwing SerializationException for anything
 * rejected. IsAllowedType recurses through array elements and generic arguments, and accepts
 * primitives, enums, strings, decimals, dates, and System.Drawing value types, fonts and images.
 * Beyond those, it either limits every other type to the assembly given at construction or, with
 * none given, also accepts a few framework types and any assembly without a public key token.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;

namespace Global.Common.Model
{
    /// <summary>
    /// 反序列化时只允许的类型：本程序的类型，以及它们携带的值、集合、字体和图片。
    /// 请求、应答消息和日志（无参构造）：本程序所有程序集的类型，另加 DataSet、DataTable（及其写入的版本号）；
    /// 文档（指定程序集）：只有该程序集的类型
    /// </summary>
    public class AllowedTypesBinder : SerializationBinder
    {
        private readonly Assembly ownAssembly;

        public AllowedTypesBinder()
        {
        }

        public AllowedTypesBinder(Assembly ownAssembly)
        {
            this.ownAssembly = ownAssembly;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Passing false makes an unresolvable name return null instead of throwing, so it ends
            // in the same rejection as a disallowed type.
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type != null && IsAllowedType(type))
            {
                return type;
            }
            throw new SerializationException("Type not allowed: " + typeName);
        }

        private bool IsAllowedType(Type type)
        {
            if (type.IsArray)
            {
                // A string[][] is judged by its innermost element type, string, one array level
                // per call.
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
                // Each argument must pass as well, so Dictionary<string, List<int>> checks string,
                // then List<int>, then int.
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
            if (ownAssembly != null)
            {
                // With an assembly set, any type not accepted above must come from it, and the
                // framework types and key-token rule below are never reached.
                return type.Assembly == ownAssembly;
            }
            if (type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(DataSet) || type == typeof(DataTable) || type == typeof(Version))
            {
                return true;
            }
            // The program's own assemblies carry no public key; every framework assembly does.
            byte[] publicKeyToken = type.Assembly.GetName().GetPublicKeyToken();
            // A null or empty token means the assembly is unsigned.
            return publicKeyToken == null || publicKeyToken.Length == 0;
        }
    }
}
