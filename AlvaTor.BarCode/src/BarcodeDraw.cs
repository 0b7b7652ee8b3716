using System.Drawing;
using ZXing;
using ZXing.OneD;

namespace AlvaTor.BarCode
{
    /// <summary>
    /// The bar code kinds a ticket face prints.
    /// </summary>
    public enum BarcodeSymbology
    {
        Code128,
        Code128B
    }

    /// <summary>
    /// Gives the drawer for a bar code kind.
    /// </summary>
    public static class BarcodeDrawFactory
    {
        public static BarcodeDraw GetSymbology(BarcodeSymbology symbology)
        {
            return new BarcodeDraw(symbology);
        }
    }

    /// <summary>
    /// Draws a bar code one pixel per module, as tall as asked, with no quiet zone and no text.
    /// Code128B keeps the whole code in code set B.
    /// </summary>
    public class BarcodeDraw
    {
        private readonly BarcodeSymbology symbology;

        internal BarcodeDraw(BarcodeSymbology symbology)
        {
            this.symbology = symbology;
        }

        public Image Draw(string text, int maxBarHeight)
        {
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new Code128EncodingOptions
                {
                    Height = maxBarHeight,
                    Margin = 0,
                    PureBarcode = true,
                    ForceCodesetB = symbology == BarcodeSymbology.Code128B
                }
            };
            return writer.Write(text);
        }
    }
}
