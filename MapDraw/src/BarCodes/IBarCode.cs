/*
 * Describes a barcode kind to COM callers: its font, display label, text conversion and a validity
 * check.
 */
using System.Runtime.InteropServices;

namespace MapDraw.BarCodes
{
    [ComVisible(true)]
    public interface IBarCode
    {
        string FontName { get; }
        string DisplayName { get; }
        string GetText(string value);
        bool IsValidCode(string value);
    }
}
