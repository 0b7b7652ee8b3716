/*
 * Stores a polygon's vertices in one list and derives everything else from that list: the bounding
 * rectangle, the handles, the drawing, the hit path and moves all read or rewrite pointArray. Each
 * vertex is a handle numbered from 1, so handle n is pointArray[n-1]. Every change to the vertices
 * is followed by Invalidate. Clone gives the copy its own list. Serialization stores the fill
 * settings and the point list next to the base data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MapDraw.Objects
{
    /// <summary>
    /// 多边形图元：每个顶点是一个句柄
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawPolygon : DrawLine, ISerializable
    {
        /// <summary>
        /// Vertices in drawing order; both Draw and CreatePath close the shape from the last point
        /// back to the first.
        /// </summary>
        private List<Point> pointArray = new List<Point>();

        public DrawPolygon()
        {
            TypeEnum = DrawObjectTypeEnum.DrawPolygon;
        }

        /// <summary>
        /// Starts with two vertices, the minimum that Draw and CreatePath need before they produce
        /// anything.
        /// </summary>
        public DrawPolygon(int x1, int y1, int x2, int y2)
        {
            TypeEnum = DrawObjectTypeEnum.DrawPolygon;
            AddPoint(new Point(x1, y1));
            AddPoint(new Point(x2, y2));
        }

        public List<Point> PointArray
        {
            get { return pointArray; }
            // The setter keeps the caller's list object itself, so later changes the caller makes
            // through that list also change this shape.
            set { pointArray = value; Invalidate(); }
        }

        public void AddPoint(Point point)
        {
            pointArray.Add(point);
            Invalidate();
        }

        [XmlIgnore]
        public override Rectangle Rectangle
        {
            get
            {
                // An empty polygon gives Rectangle.Empty instead of a box at some point.
                if (pointArray.Count == 0) return Rectangle.Empty;
                // Min and max start at the first vertex. For example, the points (10,5), (30,20)
                // and (15,40) give X 10..30 and Y 5..40, so the rectangle is (10,5,20,35).
                int minX = pointArray[0].X, minY = pointArray[0].Y, maxX = minX, maxY = minY;
                foreach (Point p in pointArray)
                {
                    minX = Math.Min(minX, p.X);
                    minY = Math.Min(minY, p.Y);
                    maxX = Math.Max(maxX, p.X);
                    maxY = Math.Max(maxY, p.Y);
                }
                return new Rectangle(minX, minY, maxX - minX, maxY - minY);
            }
            set
            {
                // Setting the rectangle only translates the polygon by the offset between the new
                // and current top-left corners; the new Width and Height are ignored.
                Rectangle r = Rectangle;
                Move(value.X - r.X, value.Y - r.Y);
            }
        }

        public override void Draw(Graphics g)
        {
            // With fewer than two vertices nothing is drawn, neither fill nor outline.
            if (pointArray.Count < 2) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (IsFill)
                g.FillPolygon(new SolidBrush(Color.FromArgb(Convert.ToInt32(FillColorTransparent), FillColor)), pointArray.ToArray());
            // The outline is skipped when the pen width is zero or the colour is transparent, so a
            // polygon can be fill-only.
            if (PenWidth > 0 && Color != Color.Transparent)
            {
                Pen p = new Pen(Color, PenWidth);
                g.DrawPolygon(p, pointArray.ToArray());
                p.Dispose();
            }
        }

        public override int HandleCount
        {
            get { return pointArray.Count; }
        }

        public override Point GetHandle(int handleNumber)
        {
            // Handle numbers outside 1..Count are clamped to the first or last vertex instead of
            // being rejected.
            if (handleNumber < 1) handleNumber = 1;
            if (handleNumber > pointArray.Count) handleNumber = pointArray.Count;
            return pointArray[handleNumber - 1];
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            return Cursors.Cross;
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Uses the same clamping as GetHandle, so a drag on an out-of-range handle moves the
            // nearest end vertex.
            if (handleNumber < 1) handleNumber = 1;
            if (handleNumber > pointArray.Count) handleNumber = pointArray.Count;
            pointArray[handleNumber - 1] = point;
            Invalidate();
        }

        public override void Move(int deltaX, int deltaY)
        {
            for (int i = 0; i < pointArray.Count; i++)
            {
                // Point is a struct, so each element is replaced with a new value; changing a copy
                // read from the list would not change the list.
                pointArray[i] = new Point(pointArray[i].X + deltaX, pointArray[i].Y + deltaY);
            }
            Invalidate();
        }

        protected override GraphicsPath CreatePath()
        {
            GraphicsPath path = new GraphicsPath();
            // An empty or single-vertex polygon returns an empty path, so it cannot be hit through
            // the path.
            if (pointArray.Count > 1)
            {
                path.AddPolygon(pointArray.ToArray());
                path.CloseFigure();
            }
            return path;
        }

        public override object Clone()
        {
            DrawPolygon o = (DrawPolygon)base.Clone();
            // A fresh list of Point values makes the clone's vertices fully independent of this
            // shape's vertices.
            o.pointArray = new List<Point>(pointArray);
            return o;
        }

        /// <summary>
        /// Declared with new, which hides the base method rather than overriding it. Writes the
        /// base data first, then the fill settings and the points under keys that the serialization
        /// constructor reads back by name.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsFill", IsFill);
            info.AddValue("FillColor", FillColor);
            info.AddValue("FillColorTransparent", FillColorTransparent);
            info.AddValue("PointArray", pointArray);
        }

        /// <summary>
        /// The key names must stay in step with GetObjectData; a missing key throws during
        /// deserialization.
        /// </summary>
        public DrawPolygon(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            IsFill = info.GetBoolean("IsFill");
            FillColor = (Color)info.GetValue("FillColor", typeof(Color));
            FillColorTransparent = info.GetByte("FillColorTransparent");
            pointArray = (List<Point>)info.GetValue("PointArray", typeof(List<Point>));
        }
    }
}
