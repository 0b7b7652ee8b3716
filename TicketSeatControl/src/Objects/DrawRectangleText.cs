using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects.Editors;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// A text label on the seat map. Kept to the grid (IsGridView), its font grows with the cell
    /// height as the text editor's preview shows it; otherwise it uses TextFont as it is.
    /// </summary>
    [Serializable, ComVisible(true)]
    public class DrawRectangleText : DrawRectangle, ISerializable
    {
        public DrawRectangleText()
            : base()
        {
            TypeEnum = DrawObjectTypeEnum.DrawRectangleText;
            Text = "文本";
            IsFill = false;
        }

        public DrawRectangleText(int x, int y, int width, int height, Size cellSize)
            : base(x, y, width, height, cellSize)
        {
            TypeEnum = DrawObjectTypeEnum.DrawRectangleText;
            Text = "文本";
            IsFill = false;
        }

        public override IDrawObjectEditor GetEditor()
        {
            return new FrmTextEditor();
        }

        public override void Draw(Graphics g)
        {
            Rectangle r = GetNormalizedRectangle(Rectangle);
            if (BackColor != Color.Transparent)
            {
                using (SolidBrush brush = new SolidBrush(BackColor))
                    g.FillRectangle(brush, r);
            }
            if (BackGroundImage != null)
            {
                g.InterpolationMode = InterpolationMode.High;
                g.DrawImage(BackGroundImage, r, new Rectangle(0, 0, BackGroundImage.Width, BackGroundImage.Height), GraphicsUnit.Pixel);
            }
            if (LabelVisible && Text.Length > 0)
            {
                Font font = TextFont;
                if (IsGridView && CellSize.Height > 1)
                {
                    float size = CellSize.Height * Math.Max(Rows, 1f) / 2f;
                    font = new Font(TextFont.Name, size, TextFont.Style, GraphicsUnit.Pixel);
                }
                using (SolidBrush brush = new SolidBrush(FontColor))
                {
                    if (TextRotationAngle == 0)
                    {
                        g.DrawString(Text, font, brush, r, DrawStringFormat);
                    }
                    else
                    {
                        DrawRotateText rotate = new DrawRotateText();
                        rotate.Graphics = g;
                        rotate.DrawString(Text, font, brush, r, DrawStringFormat, TextRotationAngle);
                    }
                }
            }
            if (Selected || PenWidth > 0 && BackColor != Color.Transparent)
            {
                using (Pen pen = new Pen(BorderColor, 1) { DashStyle = DashStyle.Dot })
                    g.DrawRectangle(pen, r);
            }
        }

        public DrawRectangleText(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            TypeEnum = DrawObjectTypeEnum.DrawRectangleText;
            IsGridView = info.GetBoolean("IsGridView");
            BackColor = (Color)info.GetValue("BackColor", typeof(Color));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            info.AddValue("IsGridView", IsGridView);
            info.AddValue("BackColor", BackColor);
        }
    }
}
