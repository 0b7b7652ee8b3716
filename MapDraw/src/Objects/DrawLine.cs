/*
 * Straight-line drawing object defined by two points, with handle 1 at the start and handle 2 at
 * the end. Hit testing uses a region built by widening the segment. CreateObjects builds this
 * region on the first PointInObject or IntersectsWith call, and Invalidate discards it whenever an
 * end point changes, so it always matches the current points. The cached path and region are not
 * serialized and are cleared on Clone. Binary serialization stores only the type, both points, the
 * pen width and the colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using MapDraw.Objects.Editors;

namespace MapDraw.Objects
{
    /// <summary>
    /// 直线图元：起点为句柄1，终点为句柄2
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawLine : DrawObject, ISerializable
    {
        private Point startPoint;
        private Point endPoint;

        /// <summary>
        /// 命中区域：沿直线加宽 7 个单位，移动后重建
        /// </summary>
        [NonSerialized]
        private GraphicsPath areaPath = null;
        /// <summary>
        /// Built from areaPath: the path and the region are created together and disposed together.
        /// </summary>
        [NonSerialized]
        private Region areaRegion = null;

        public DrawLine()
        {
            TypeEnum = DrawObjectTypeEnum.DrawLine;
            startPoint = new Point(0, 0);
            endPoint = new Point(1, 1);
            Initialize();
        }

        public DrawLine(int x1, int y1, int x2, int y2)
        {
            TypeEnum = DrawObjectTypeEnum.DrawLine;
            startPoint = new Point(x1, y1);
            endPoint = new Point(x2, y2);
            Initialize();
        }

        #region 属性

        public Point StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; Invalidate(); }
        }

        public Point EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; Invalidate(); }
        }

        /// <summary>
        /// 两端点围成的矩形；设置时起点取左上角，终点取右下角
        /// </summary>
        [XmlIgnore]
        public override Rectangle Rectangle
        {
            get { return DrawRectangle.GetNormalizedRectangle(startPoint, endPoint); }
            set
            {
                // Setting the rectangle loses the line's direction; for example, a line from
                // (0,50) to (50,0) becomes one from (0,0) to (50,50).
                startPoint = new Point(value.Left, value.Top);
                endPoint = new Point(value.Right, value.Bottom);
                Invalidate();
            }
        }

        #endregion

        #region 方法

        public override void Draw(Graphics g)
        {
            // Antialiasing is switched on before the transparency check, so it stays set on the
            // Graphics even when the line is not drawn.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (Color == Color.Transparent) return;
            Pen pen = new Pen(Color, PenWidth);
            g.DrawLine(pen, startPoint, endPoint);
            pen.Dispose();
        }

        public override int HandleCount
        {
            get { return 2; }
        }

        public override Point GetHandle(int handleNumber)
        {
            // Any number other than 1 returns the end point.
            if (handleNumber == 1) return startPoint;
            return endPoint;
        }

        public override int HitTest(Point point)
        {
            // Handles are tested only while the line is selected, and before the body, so a click
            // on an end returns 1 or 2 rather than 0. A return of -1 means a miss.
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point)) return i;
                }
            }
            if (PointInObject(point)) return 0;
            return -1;
        }

        protected override bool PointInObject(Point point)
        {
            CreateObjects();
            // Returns true within about 3.5 units on either side of the segment, which is half the
            // 7-unit widening pen.
            return areaRegion.IsVisible(point);
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            CreateObjects();
            // Returns true if any part of the rectangle overlaps the widened band around the line.
            return areaRegion.IsVisible(rectangle);
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            switch (handleNumber)
            {
                case 1:
                case 2:
                    return Cursors.SizeAll;
                default:
                    return Cursors.Default;
            }
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Any handle other than 1 moves the end point.
            if (handleNumber == 1) startPoint = point;
            else endPoint = point;
            Invalidate();
        }

        public override void Move(int deltaX, int deltaY)
        {
            // The fields are offset in place. Point is a struct, so calling Offset through the
            // properties would change only copies.
            startPoint.Offset(deltaX, deltaY);
            endPoint.Offset(deltaX, deltaY);
            Invalidate();
        }

        /// <summary>
        /// 丢弃命中区域，下次命中测试时重建
        /// </summary>
        protected void Invalidate()
        {
            // The path and region are GDI+ objects, so they are disposed rather than just dropped.
            if (areaPath != null)
            {
                areaPath.Dispose();
                areaPath = null;
            }
            if (areaRegion != null)
            {
                areaRegion.Dispose();
                areaRegion = null;
            }
        }

        protected virtual GraphicsPath CreatePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddLine(startPoint, endPoint);
            using (Pen pen = new Pen(Color.Black, 7))
            {
                // Widen replaces the bare segment with the outline of a 7-unit-wide stroke, so
                // even a one-pixel line can still be clicked.
                path.Widen(pen);
            }
            return path;
        }

        private void CreateObjects()
        {
            // The path and region are built together, so a non-null path means the region exists
            // too.
            if (areaPath != null) return;
            areaPath = CreatePath();
            areaRegion = new Region(areaPath);
        }

        public override object Clone()
        {
            DrawLine o = (DrawLine)base.Clone();
            // The copy's hit-region fields are cleared, so it builds its own region from its own
            // points on first use.
            o.areaPath = null;
            o.areaRegion = null;
            return o;
        }

        #endregion

        #region 二进制序列化

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TypeEnum", TypeEnum);
            info.AddValue("StartPoint", startPoint);
            info.AddValue("EndPoint", endPoint);
            info.AddValue("PenWidth", PenWidth);
            info.AddValue("Color", Color);
        }

        public DrawLine(SerializationInfo info, StreamingContext context)
            : this()
        {
            TypeEnum = (DrawObjectTypeEnum)info.GetValue("TypeEnum", typeof(DrawObjectTypeEnum));
            startPoint = (Point)info.GetValue("StartPoint", typeof(Point));
            endPoint = (Point)info.GetValue("EndPoint", typeof(Point));
            PenWidth = info.GetInt32("PenWidth");
            Color = (Color)info.GetValue("Color", typeof(Color));
        }

        #endregion

        public override IDrawObjectEditor GetEditor()
        {
            // No editor form is offered for lines.
            return null;
        }
    }
}
