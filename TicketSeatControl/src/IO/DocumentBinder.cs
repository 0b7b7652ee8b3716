/*
 * Builds the binder that seat-map document loading uses, giving AllowedTypesBinder this binder's
 * own assembly.
 */
using Global.Common.Model;

namespace TicketSeatControl.IO
{
    /// <summary>
    /// 座位图文档反序列化时只允许的类型：TicketSeatControl 自身的类型，以及它们保存的值、字体、图片和集合
    /// </summary>
    public sealed class DocumentBinder : AllowedTypesBinder
    {
        public DocumentBinder() : base(typeof(DocumentBinder).Assembly)
        {
        }
    }
}
