/*
 * Barcode object built on the text object: Text is the barcode content, and the rectangle is
 * derived from Location and SizeF rather than stored. Every Draw generates a new Code 128 bitmap
 * and disposes it right after, so nothing is cached. Dragging a corner handle only rebuilds
 * Location and SizeF.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZXing;
using ZXing.Common;

namespace MapDraw.Objects
{
    /// <summary>
    /// 文本条码：把 Text（可绑定数据列）画成 Code 128 条码，位置为 Location，大小为 SizeF
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawBarCode : DrawText, ISerializable
    {
        public DrawBarCode() : base()
        {
            TypeEnum = DrawObjectTypeEnum.DrawBarCode;
            Text = "1234567890";
            SizeF = new SizeF(150, 40);
        }

        /// <summary>
        /// 条码所占的矩形，设置时改变位置和大小
        /// </summary>
        [XmlIgnore]
        public override Rectangle Rectangle
        {
            // Coordinates and size are cast to int, which truncates them; for example, a location
            // of (10.7, 5.2) becomes (10, 5).
            get { return new Rectangle((int)Location.X, (int)Location.Y, (int)SizeF.Width, (int)SizeF.Height); }
            set
            {
                Location = value.Location;
                SizeF = value.Size;
            }
        }

        public override void Draw(Graphics g)
        {
            Rectangle r = Rectangle;
            string text = Text;
            // Empty text, or a rectangle smaller than one pixel in either direction, draws
            // nothing.
            if (string.IsNullOrEmpty(text) || r.Width < 1 || r.Height < 1) return;
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            writer.Options = new EncodingOptions { Width = r.Width, Height = r.Height, Margin = 0, PureBarcode = true };
            using (Bitmap bmp = writer.Write(text))
            {
                g.DrawImage(bmp, r);
            }
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            Rectangle r = Rectangle;
            int left = r.Left, top = r.Top, right = r.Right, bottom = r.Bottom;
            // 句柄 1..4 依次为左上、右上、右下、左下
            switch (handleNumber)
            {
                case 1: left = point.X; top = point.Y; break;
                case 2: right = point.X; top = point.Y; break;
                case 3: right = point.X; bottom = point.Y; break;
                case 4: left = point.X; bottom = point.Y; break;
            }
            // For example, a rectangle at (10,10) sized 90×30 with handle 3 dragged to (200,80)
            // becomes 190×70. Handle numbers outside 1..4 keep the current edges.
            Rectangle = DrawRectangle.GetNormalizedRectangle(left, top, right, bottom);
        }

        public DrawBarCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
