using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// Draws text rotated about its own centre. Graphics must be set before either DrawString is
    /// called.
    /// </summary>
    public class DrawRotateText
    {
        private Graphics _graphics;
        private float ViewDpi = 96;
        public DrawRotateText()
        { }
        [XmlIgnore()]
        public Graphics Graphics
        {
            get { return _graphics; }
            set { _graphics = value; }
        }

        public void DrawString(string s, Font font, Brush brush, RectangleF layoutRectangle, StringFormat format, float angle)
        {
            // Measured unrotated and without the caller's format, so the format does not affect
            // the box size.
            SizeF measuredSize = _graphics.MeasureString(s, font);

            // Bounding box of the rotated text: 100x20 at 90° gives 20x100, and at 45° about
            // 84.9x84.9.
            SizeF convertedSize = ConvertSize(measuredSize, angle);

            PointF point = GetRotatePoint(convertedSize, layoutRectangle, format);

            // A copy leaves the caller's format untouched. Centre alignment makes the anchor point
            // both the text centre and the rotation pivot.
            StringFormat realFormat = new StringFormat(format);
            realFormat.Alignment = StringAlignment.Center;
            realFormat.LineAlignment = StringAlignment.Center;

            DrawString(s, font, brush, point, realFormat, angle);
        }

        public void DrawString(string s, Font font, Brush brush, PointF point, StringFormat format, float angle)
        {
            // The Transform getter returns a copy, so RotateAt below leaves savedMatrix unchanged
            // for the restore.
            Matrix savedMatrix = _graphics.Transform;

            Matrix transformMatrix = _graphics.Transform;
            transformMatrix.RotateAt(angle, point);
            _graphics.Transform = transformMatrix;

            _graphics.DrawString(s, font, brush, point, format);

            _graphics.Transform = savedMatrix;
        }


        /// <summary>
        /// Corners are placed around the origin so the rotation turns the box about its centre.
        /// </summary>
        private SizeF ConvertSize(SizeF size, float angle)
        { 
            Matrix matrix = new Matrix();
            matrix.Rotate(angle);

            PointF[] points = new PointF[4];
            points[0].X = -size.Width / 2;
            points[0].Y = -size.Height / 2;
            points[1].X = -size.Width / 2;
            points[1].Y = size.Height / 2;
            points[2].X = size.Width / 2;
            points[2].Y = size.Height / 2;
            points[3].X = size.Width / 2;
            points[3].Y = -size.Height / 2;

            matrix.TransformPoints(points);

            float minX = System.Single.MaxValue;
            float maxX = System.Single.MinValue;
            float minY = System.Single.MaxValue;
            float maxY = System.Single.MinValue;

            foreach (PointF one in points)
            {
                if (one.X < minX)
                    minX = one.X;
                if (one.X > maxX)
                    maxX = one.X;
                if (one.Y < minY)
                    minY = one.Y;
                if (one.Y > maxY)
                    maxY = one.Y;
            }

            SizeF convertedSize = new SizeF(maxX - minX, maxY - minY);

            return convertedSize;
        }


        /// <summary>
        /// Returns the centre of the rotated box, aligned inside layoutRectangle. For a box 20 wide
        /// in a rectangle from 0 to 200, Near gives 10, Center 100 and Far 190. The box is not
        /// clipped to the rectangle.
        /// </summary>
        private PointF GetRotatePoint(SizeF size, RectangleF layoutRectangle, StringFormat format)
        {
           PointF point = default(PointF);
            switch (format.Alignment)
            {
                case StringAlignment.Near:
                    point.X = layoutRectangle.Left + size.Width / 2;
                    break;
                case StringAlignment.Center:
                    point.X = (layoutRectangle.Left + layoutRectangle.Right) / 2;
                    break;
                case StringAlignment.Far:
                    point.X = layoutRectangle.Right - size.Width / 2;
                    break;
            }

            switch (format.LineAlignment)
            {
                case StringAlignment.Near:
                    point.Y = layoutRectangle.Top + size.Height / 2;
                    break;
                case StringAlignment.Center:
                    point.Y = (layoutRectangle.Top + layoutRectangle.Bottom) / 2;
                    break;
                case StringAlignment.Far:
                    point.Y = layoutRectangle.Bottom - size.Height / 2;
                    break;
            }

            return point;
        }
    }
}
