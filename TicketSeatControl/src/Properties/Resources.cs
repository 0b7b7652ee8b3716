using System.Drawing;

namespace TicketSeatControl.Properties
{
    /// <summary>
    /// Tool-strip images of the editors. The art is missing, so each is a blank 16x16 placeholder.
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap fontbold { get { return Blank(); } }
        internal static Bitmap fontItalic { get { return Blank(); } }
        internal static Bitmap fontUnderlined { get { return Blank(); } }
        internal static Bitmap fontStrikeOut { get { return Blank(); } }
        internal static Bitmap layer_to_front { get { return Blank(); } }
        internal static Bitmap layer_to_back { get { return Blank(); } }
        internal static Bitmap AlignObjectsLeftHS { get { return Blank(); } }
        internal static Bitmap AlignObjectsCenteredHorizontalHS { get { return Blank(); } }
        internal static Bitmap AlignObjectsRightHS { get { return Blank(); } }
        internal static Bitmap AlignObjectsTopHS { get { return Blank(); } }
        internal static Bitmap AlignObjectsCenteredVerticalHS { get { return Blank(); } }
        internal static Bitmap AlignObjectsBottomHS { get { return Blank(); } }
        internal static Bitmap image1 { get { return Blank(); } }
        internal static Bitmap 删除 { get { return Blank(); } }
    }
}
