/*
 * Barcode drawing objects that render their Value as an image and cache it in the picture field
 * inherited from DrawImage. Changing Value or dragging a handle clears the cache, and the next
 * Draw rebuilds the image at the current rectangle size through ZXing, so it is generated only
 * when needed. DrawQRCode reuses the whole mechanism and changes only the format returned by the
 * virtual Format property.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using ZXing;
using ZXing.Common;

namespace MapDraw.Objects
{
    /// <summary>
    /// Code 128 条码：图片由 Value 生成（ZXing），也可由调用者直接给出 picture
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Draw128Code : DrawImage, ISerializable
    {
        private string _value = "1234567890";

        public Draw128Code() : base()
        {
            Defaults();
        }

        public Draw128Code(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            Defaults();
        }

        /// <summary>
        /// This method is private, so it is not overridden: a DrawQRCode runs this one first
        /// through the base constructor and then runs its own Defaults.
        /// </summary>
        private void Defaults()
        {
            TypeEnum = DrawObjectTypeEnum.Draw128Code;
            LabelText = "";
            LabelVisible = false;
        }

        /// <summary>
        /// 条码内容；改变后图片按新内容重新生成
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                // Assigning the same text keeps the cached image.
                if (_value != value)
                {
                    _value = value;
                    picture = null;
                }
            }
        }

        protected virtual BarcodeFormat Format
        {
            get { return BarcodeFormat.CODE_128; }
        }

        /// <summary>
        /// 按当前矩形大小生成条码图片，内容为空时不生成
        /// </summary>
        protected Image CreatePicture()
        {
            if (string.IsNullOrEmpty(_value)) return null;
            // Each side is at least 1 pixel, so the writer always gets a positive size.
            Rectangle r = GetNormalizedRectangle(Rectangle);
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = Format;
            writer.Options = new EncodingOptions
            {
                Width = Math.Max(r.Width, 1),
                Height = Math.Max(r.Height, 1),
                Margin = 0,
                PureBarcode = true
            };
            // The hint asks ZXing to encode the content as UTF-8.
            writer.Options.Hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            return writer.Write(_value);
        }

        public override void Draw(Graphics g)
        {
            if (picture == null)
                picture = CreatePicture();
            base.Draw(g);
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            base.MoveHandleTo(point, handleNumber);
            // The old image was sized for the old rectangle, so it is dropped and rebuilt at the
            // new size on the next Draw.
            picture = null;
        }

        /// <summary>
        /// 条码内容在矩形编辑窗口中编辑
        /// </summary>
        public override Editors.IDrawObjectEditor GetEditor()
        {
            return new Editors.FrmRectangleEditor();
        }

        /// <summary>
        /// Because the class re-lists ISerializable, serialization calls this method, which writes
        /// the base fields and then adds Value.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Value", _value);
        }

        public Draw128Code(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _value = info.GetString("Value");
        }
    }

    /// <summary>
    /// 二维码（QR）：图片由 Value 生成，DrawImage 在中间绘制 LogoImg 或 LabelText
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawQRCode : Draw128Code, ISerializable
    {
        public DrawQRCode() : base()
        {
            Defaults();
        }

        public DrawQRCode(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            Defaults();
        }

        private void Defaults()
        {
            TypeEnum = DrawObjectTypeEnum.DrawQRCode;
            // Replaces the inherited Code 128 default text through the setter.
            Value = "http://";
        }

        protected override BarcodeFormat Format
        {
            get { return BarcodeFormat.QR_CODE; }
        }

        /// <summary>
        /// Value is restored by the base constructor; nothing extra is stored for QR codes.
        /// </summary>
        public DrawQRCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
