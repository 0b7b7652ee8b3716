/*
 * COM-visible editor contract holding the object being edited, its document and an untyped extra
 * parameter, all settable.
 */
using MapDraw.Core;
using System.Runtime.InteropServices;

namespace MapDraw.Objects.Editors
{
    [ComVisible(true)]
    public interface IDrawObjectEditor
    {
        DrawObject DrawSource { get; set; }
        Document Document { get; set; }
        object ObjParam { get; set; }
    }
}
