using TicketSeatControl.Core;
using System.Runtime.InteropServices;

namespace TicketSeatControl.Objects.Editors
{
    /// <summary>
    /// An editor form of one shape: DrawSource is the shape edited within Document.
    /// </summary>
    [ComVisible(true)]
    public interface IDrawObjectEditor
    {
        DrawObject DrawSource { get; set; }
        Document Document { get; set; }
    }
}
