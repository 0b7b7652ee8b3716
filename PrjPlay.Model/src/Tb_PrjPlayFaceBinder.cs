/*
 * Limits deserialization to Tb_PrjPlayFace, an array of it or a List of it; any other type raises
 * SerializationException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PrjPlay.Model
{
    /// <summary>
    /// 票面反序列化时只允许的类型：票面及票面列表
    /// </summary>
    public sealed class Tb_PrjPlayFaceBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // With throwOnError false, a name that cannot be resolved gives null, which matches
            // nothing below and reaches the throw.
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == typeof(Tb_PrjPlayFace) || type == typeof(Tb_PrjPlayFace[]) || type == typeof(List<Tb_PrjPlayFace>))
            {
                return type;
            }
            throw new SerializationException("Type not allowed: " + typeName);
        }
    }
}
