using System.Drawing;

namespace AlvaTor.T3Client.Prj.Properties
{
    /// <summary>
    /// Seat-state images of the seat map. The art is missing: each is a placeholder filled with
    /// its own colour (seat02 taken, seat03 group reserved, seat04 given away, seat05 locked,
    /// seat06 not for sale), made once and shared by every cell.
    /// </summary>
    internal class Resources
    {
        private static Bitmap _seat02, _seat03, _seat04, _seat05, _seat06;

        private static Bitmap Placeholder(ref Bitmap bitmap, Color color)
        {
            if (bitmap == null)
            {
                bitmap = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
            }
            return bitmap;
        }

        internal static Bitmap seat02 { get { return Placeholder(ref _seat02, Color.DimGray); } }
        internal static Bitmap seat03 { get { return Placeholder(ref _seat03, Color.Orange); } }
        internal static Bitmap seat04 { get { return Placeholder(ref _seat04, Color.MediumPurple); } }
        internal static Bitmap seat05 { get { return Placeholder(ref _seat05, Color.Firebrick); } }
        internal static Bitmap seat06 { get { return Placeholder(ref _seat06, Color.Black); } }
    }
}
