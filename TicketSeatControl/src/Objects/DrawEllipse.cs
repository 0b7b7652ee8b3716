/*
 * Draws an ellipse annotation shape that reuses all of DrawRectangle's geometry, colours and
 * serialization. Draw fills the ellipse if requested, centres the label on CenterPoint, then
 * strokes the outline last so the border sits above the fill and text. Serialization is handed
 * entirely to the base class, so the ellipse adds no stored state.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TicketSeatControl.Objects.Editors;

namespace TicketSeatControl.Objects
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawEllipse : DrawRectangle, ISerializable
    {
        public DrawEllipse() : base()
        {
            TypeEnum = DrawObjectTypeEnum.DrawEllipse;
            Text = "圆标注";
            // Placeholder 1x1 bounds at the origin, to be replaced when the shape is placed.
            SetRectangle(0, 0, 1, 1);
            Initialize();
        }

        public override IDrawObjectEditor GetEditor()
        {
            return new FrmRectangleEditor { Text = "圆" };
        }

        public DrawEllipse(int x, int y, int width, int height, Size cellSize)
            : base(x, y, width, height, cellSize)
        {
            TypeEnum = DrawObjectTypeEnum.DrawEllipse;
            Text = "圆标注";
            Initialize();
        }

        public override void Draw(Graphics g)
        {
            Pen pen = new Pen(BorderColor, PenWidth);
            //填充矩形
            if (IsFill)
            {
                // FillColorTransparent becomes the alpha channel, so it must lie within 0 to 255
                // or FromArgb throws.
                g.FillEllipse(new SolidBrush(Color.FromArgb(Convert.ToInt32(this.FillColorTransparent), this.FillColor)), GetNormalizedRectangle(Rectangle));
            }
            if (LabelVisible)
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat = new StringFormat(StringFormatFlags.FitBlackBox);
                SizeF strSize = g.MeasureString(Text, TextFont, CenterPoint, DrawStringFormat);
                // Centres the text by offsetting half its measured size: a 40x12 label around
                // centre (100,50) starts at (80,44).
                RectangleF rectangleF = new RectangleF(new PointF(CenterPoint.X - strSize.Width / 2, this.CenterPoint.Y - strSize.Height / 2), strSize);
                g.DrawString(this.Text, this.TextFont, new SolidBrush(this.FontColor), rectangleF, drawFormat);
            }
            g.DrawEllipse(pen, GetNormalizedRectangle(Rectangle));
            pen.Dispose();
        }

        /// <summary>
        /// Explicit ISerializable entry point that forwards to the inherited GetObjectData.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        /// <summary>
        /// Deserialization constructor; every field is restored by the base constructor.
        /// </summary>
        public DrawEllipse(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
