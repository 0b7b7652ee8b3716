/*
 * Limits document deserialization to this assembly's types plus the shared value, font and image
 * types.
 */
using Global.Common.Model;

namespace MapDraw.IO
{
    /// <summary>
    /// 票面文档反序列化时只允许的类型：MapDraw 自身的类型，以及它们保存的值、字体、图片和集合
    /// </summary>
    public sealed class DocumentBinder : AllowedTypesBinder
    {
        public DocumentBinder() : base(typeof(DocumentBinder).Assembly)
        {
        }
    }
}
