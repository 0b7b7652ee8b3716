/*
 * A serializable string-keyed dictionary of request values. The SerializationInfo constructor lets
 * binary deserialization rebuild it through the Dictionary base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Global.Common.Model
{
    [Serializable]
    public class RequestParameter : Dictionary<string, object>
    {
        public RequestParameter(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public RequestParameter()
        {
        }
    }
}
