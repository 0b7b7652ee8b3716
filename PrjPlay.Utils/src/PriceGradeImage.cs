/*
 * Renders a price grade as a bitmap label: a solid rectangle in a colour given as a decimal ARGB
 * integer string, with black text drawn from the top-left corner. The big form draws the whole
 * trimmed name at 65×20 pixels, and the small form draws only its first character at 23×14.
 */
using System.Drawing;

namespace PrjPlay.Utils
{
    public class PriceGradeImage
    {
        public static Bitmap GetPriceGradeImageBig(string priceGradeName,string backGoundColor)
        {
            Bitmap bmp = new Bitmap(65, 20);
            Graphics g = Graphics.FromImage(bmp);
            // The string is parsed as a signed 32-bit ARGB value, so "-65536" (0xFFFF0000) is
            // opaque red, while "16711680" (0x00FF0000) has alpha 0 and fills transparently;
            // non-numeric text throws.
            Color color = Color.FromArgb(int.Parse(backGoundColor));
            g.FillRectangle(new SolidBrush(color), 0, 0,
                bmp.Width,
                bmp.Height);
            Point point = new Point(0, 0);
            g.DrawString(priceGradeName.Trim(), new Font("宋体", 10, FontStyle.Regular),
                new SolidBrush(Color.Black),
                point);
            return bmp;

        }
        public static Bitmap GetPriceGradeImageSmall(string priceGradeName, string backGoundColor)
        {
            // Substring(0, 1) throws when the trimmed name is empty, so at least one non-space
            // character is required.
            string priceGrade = priceGradeName.Trim().Substring(0, 1);
            Bitmap bmp = new Bitmap(23, 14);
            Graphics g = Graphics.FromImage(bmp);
            Color color = Color.FromArgb(int.Parse(backGoundColor));
            g.FillRectangle(new SolidBrush(color), 0, 0,
                bmp.Width,
                bmp.Height);
            Point point = new Point(0, 0);
            g.DrawString(priceGrade, new Font("宋体", 10, FontStyle.Regular),
                new SolidBrush(Color.Black),
                point);
            return bmp;                       

        }
    }
}
