/*
 * Ellipse object that keeps all of DrawRectangle's geometry and handles and changes only the
 * drawing, filling and outlining the ellipse inscribed in the rectangle.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace MapDraw.Objects
{
    /// <summary>
    /// 椭圆图元：与矩形相同的句柄，画内切椭圆
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawEllipse : DrawRectangle, ISerializable
    {
        public DrawEllipse() : base()
        {
            TypeEnum = DrawObjectTypeEnum.DrawEllipse;
        }

        public DrawEllipse(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            TypeEnum = DrawObjectTypeEnum.DrawEllipse;
        }

        public override void Draw(Graphics g)
        {
            Rectangle r = GetNormalizedRectangle(Rectangle);
            if (IsFill)
            {
                // FillColorTransparent is used as the alpha value, so 128 gives a half-transparent
                // fill; Color.FromArgb throws for values outside 0 to 255.
                g.FillEllipse(new SolidBrush(Color.FromArgb(Convert.ToInt32(FillColorTransparent), FillColor)), r);
            }
            // A transparent outline colour skips the border, leaving only the fill, if there is
            // one.
            if (Color != Color.Transparent)
            {
                Pen pen = new Pen(Color, PenWidth);
                g.DrawEllipse(pen, r);
                pen.Dispose();
            }
        }

        public DrawEllipse(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
