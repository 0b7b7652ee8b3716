/*
 * A straight-line annotation drawn between two pixel endpoints, each also kept as a fraction of
 * the cell size so the line can be rescaled when the grid's cells change size. The endpoint
 * setters and Move update both forms together, and the setters also recompute the label's rotation
 * angle. CellSizeChanged turns the cell form back into pixels. Hit testing and the bounding
 * rectangle use a cached region made by widening the line with a 7-pixel pen: CreateObjects builds
 * it when needed, Invalidate disposes it after an edit, and CellSizeChanged rebuilds it directly.
 * Serialization stores only the cell-relative endpoints, not the pixel ones.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects.Editors;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// 直线标注
    /// </summary>
    [Serializable()]
    [ComVisible(true)]
    public class DrawLine : DrawObject, ISerializable
    {
        /// <summary>
        /// Each call creates a new FrmLineEditor instance.
        /// </summary>
        public override IDrawObjectEditor GetEditor()
        {
            return new FrmLineEditor();
        }

        /// <summary>
        /// Pixel endpoints used for drawing, handles and hit testing; SetStartPoint and SetEndPoint
        /// refuse a value equal to the other endpoint.
        /// </summary>
        private Point startPoint;
        private Point endPoint;
        /// <summary>
        /// Endpoints in cell units, pixel divided by CellSize: x = 50 with cell width 20 gives 2.5,
        /// which CellSizeChanged turns into 100 once the width becomes 40.
        /// </summary>
        private PointF startCellPoint;
        private PointF endCellPoint;

        /// <summary>
        /// Cached hit-test geometry; null means it must be rebuilt from the current endpoints by
        /// CreateObjects.
        /// </summary>
        private GraphicsPath areaPath = null;
        private Pen areaPen = null;
        private Region areaRegion = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DrawLine()
        {
            TypeEnum = DrawObjectTypeEnum.DrawLine;
            IsGridView = true;
            Text = "线标注";
            // endPoint is still (0,0) here, so this call returns at its guard, leaving
            // startCellPoint and the angle unset; SetEndPoint(1,1) then gives a one-pixel diagonal
            // so the endpoints differ.
            SetStartPoint(0, 0);
            SetEndPoint(1, 1);
            Initialize();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DrawLine(int x1, int y1, int x2, int y2, Size cellSize)
        {
            TypeEnum = DrawObjectTypeEnum.DrawLine;
            // Set before the setters because they divide by CellSize to get the cell coordinates.
            _CellSize = cellSize;
            IsGridView = true;
            Text = "线标注";
            SetStartPoint(x1, y1);
            SetEndPoint(x2, y2);
            Initialize();
        }

        #region 属性

        /// <summary>
        /// 开始位置
        /// </summary>
        public Point StartPoint
        {
            get { return startPoint; }
            set
            {
                // SetStartPoint also ignores a value equal to endPoint, so the assignment can
                // silently do nothing.
                if (startPoint != value)
                {
                    SetStartPoint(value);
                }
            }
        }

        /// <summary>
        /// 结束位置
        /// </summary>
        public Point EndPoint
        {
            get { return endPoint; }
            set
            {
                if (endPoint != value)
                {
                    SetEndPoint(value);
                }
            }
        }

        /// <summary>
        /// 单元格大小发生改变
        /// </summary>
        public override void CellSizeChanged()
        {
            // With coinciding endpoints nothing is recomputed, and the pixel points and cached
            // region keep their old values.
            if (startPoint != endPoint)
            {
                // Convert.ToInt32 rounds to nearest with ties to even: 2.5 cells times width 15 is
                // 37.5, which becomes 38.
                startPoint.X = Convert.ToInt32(startCellPoint.X * CellSize.Width);
                startPoint.Y = Convert.ToInt32(startCellPoint.Y * CellSize.Height);
                endPoint.X = Convert.ToInt32(endCellPoint.X * CellSize.Width);
                endPoint.Y = Convert.ToInt32(endCellPoint.Y * CellSize.Height);

                // Rebuilt here because CreateObjects returns early while areaPath is set and would
                // otherwise keep the old pixel positions.
                areaPath = new GraphicsPath();
                areaPen = new Pen(Color.Black, 7);
                areaPath.AddLine(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
                areaPath.Widen(areaPen);
                areaRegion = new Region(areaPath);
            }
        }
        /// <summary>
        /// 设置开始位置
        /// </summary>
        /// <param name="point">使用坐标位置</param>
        public void SetStartPoint(Point point)
        {
            SetStartPoint(point.X, point.Y);
        }

        /// <summary>
        /// 设置开始位置
        /// </summary>
        /// <param name="x">x轴坐标</param>
        /// <param name="y">y轴坐标</param>
        public void SetStartPoint(int x, int y)
        {
            // A start equal to the current end is ignored, so these setters cannot collapse the
            // line to a point.
            if (endPoint.X == x && endPoint.Y == y) return;
            startPoint.X = x;
            startPoint.Y = y;
            // Float division; a zero cell width yields infinity or NaN rather than an exception.
            startCellPoint.X = (float)x / (float)CellSize.Width;
            startCellPoint.Y = (float)y / (float)CellSize.Height;
            // The cached region is not cleared here; MoveHandleTo and Move call Invalidate
            // afterwards.
            TextRotationAngle = GetTextAngle();
        }

        /// <summary>
        /// 设置结束位置
        /// </summary>
        /// <param name="point">使用坐标位置</param>
        public void SetEndPoint(Point point)
        {
            SetEndPoint(point.X, point.Y);
        }

        /// <summary>
        /// 设置结束位置
        /// </summary>
        /// <param name="x">x轴坐标</param>
        /// <param name="y">y轴坐标</param>
        public void SetEndPoint(int x, int y)
        {
            // Mirror of SetStartPoint: an end equal to the current start is ignored, and both
            // forms plus the angle are updated otherwise.
            if (startPoint.X == x && startPoint.Y == y) return;
            endPoint.X = x;
            endPoint.Y = y;
            endCellPoint.X = (float)x / (float)CellSize.Width;
            endCellPoint.Y = (float)y / (float)CellSize.Height;
            TextRotationAngle = GetTextAngle();
        }

        /// <summary>
        /// 开始点的坐标
        /// </summary>
        public PointF StartCellPoint
        {
            get { return startCellPoint; }
            // Writes only the cell value; the pixel point and angle change only when
            // CellSizeChanged runs, as after deserialization.
            set { startCellPoint = value; }
        }

        /// <summary>
        /// 结束的坐标
        /// </summary>
        public PointF EndCellPoint
        {
            get { return endCellPoint; }
            set { endCellPoint = value; }
        }

        /// <summary>
        /// 对象中心点
        /// </summary>
        public override PointF CenterPoint
        {
            get
            {
                // The sums are divided as integers before conversion, so endpoints (0,0) and (5,3)
                // give (2,1).
                return new PointF((startPoint.X + endPoint.X) / 2, (startPoint.Y + endPoint.Y) / 2);
            }
        }
        /// <summary>
        /// 计算文本的旋转角度
        /// </summary>
        public float GetTextAngle()
        {
            Point lt = startPoint;
            Point rb = endPoint;
            // Orders the endpoints left to right so the angle stays within -90 to 90 degrees:
            // start (100,0), end (0,100) becomes lt (0,100), rb (100,0), and atan2(-100,100) gives
            // -45.
            if (endPoint.X < startPoint.X)
            {
                lt = endPoint;
                rb = startPoint;
            }

            return Convert.ToSingle(Math.Atan2(rb.Y - lt.Y, rb.X - lt.X) * 180.0 / Math.PI);
        }
        /// <summary>
        /// 设置矩形对象
        /// </summary>
        private void SetRectangle()
        {
            // Normalised bounding box of the endpoints: start (30,40), end (10,50) gives x 10, y
            // 40, width 20, height 10.
            int x, y, width, height;
            x = startPoint.X;
            y = startPoint.Y;
            width = endPoint.X - x;
            height = endPoint.Y - y;
            if (width < 0)
            {
                x = endPoint.X;
                width = -width;
            }

            if (height < 0)
            {
                y = endPoint.Y;
                height = -height;
            }
            _rectangle = new Rectangle(x, y, width, height);
        }

        #endregion 属性

        #region 方法

        /// <summary>
        /// 绘制线标注
        /// </summary>
        /// <param name="g">Graphics对象用于绘图</param>
        public override void Draw(Graphics g)
        {
            // A zero-length line draws neither the stroke nor the label.
            if (startPoint == endPoint) return;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            Pen p = new Pen(BorderColor, PenWidth);
            g.DrawLine(p, startPoint, endPoint);
            p.Dispose();
            if (LabelVisible)
            {
                StringFormat sf = new StringFormat();
                sf = new StringFormat(StringFormatFlags.FitBlackBox);
                // The label is measured with FitBlackBox and centred on the truncated midpoint
                // from CenterPoint.
                SizeF textSize = g.MeasureString(Text, TextFont, CenterPoint, sf);
                RectangleF r = new RectangleF(new PointF(CenterPoint.X - textSize.Width / 2, CenterPoint.Y - textSize.Height / 2), textSize);
                // A zero angle means both endpoints share a Y, so the text is drawn unrotated;
                // otherwise DrawRotateText draws it into the endpoints' bounding box, rotated by
                // TextRotationAngle, using DrawStringFormat.
                if (TextRotationAngle == 0.0f)
                    g.DrawString(Text, TextFont, new SolidBrush(FontColor), r, sf);
                else
                {
                    DrawRotateText drawRotateText = new DrawRotateText();
                    drawRotateText.Graphics = g;

                    // Same normalisation as SetRectangle; for a vertical line the width is 0.
                    int x, y, width, height;
                    x = startPoint.X;
                    y = startPoint.Y;
                    width = endPoint.X - x;
                    height = endPoint.Y - y;
                    if (width < 0)
                    {
                        x = endPoint.X;
                        width = -width;
                    }

                    if (height < 0)
                    {
                        y = endPoint.Y;
                        height = -height;
                    }

                    RectangleF rect = new RectangleF(x, y, width, height);

                    drawRotateText.DrawString(Text, TextFont, new SolidBrush(FontColor), rect, DrawStringFormat, TextRotationAngle);
                }
            }

        }

        /// <summary>
        /// 获取对象的编辑控制点数
        /// </summary>
        public override int HandleCount
        {
            // One handle per endpoint: 1 is the start, 2 the end.
            get { return 2; }
        }

        /// <summary>
        /// 获取编辑控制点的坐标位置
        /// </summary>
        /// <param name="handleNumber">当前编辑控制点的编号</param>
        public override Point GetHandle(int handleNumber)
        {
            // Any number other than 1, including 0 or out-of-range values, returns the end point.
            if (handleNumber == 1) return startPoint;
            else return endPoint;
        }
        /// <summary>
        /// 测试对象是否命中
        /// </summary>
        public override int HitTest(Point point)
        {
            // Handles are only tested while selected, and a handle hit takes precedence over a
            // body hit.
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point)) return i;
                }
            }

            // 如果编辑控制点没有命中，且鼠标位置位于对象内部
            // 则表示对象被命中
            if (PointInObject(point)) return 0;
            // -1 means a miss, 0 a body hit, 1 or 2 a handle.
            return -1;
        }
        /// <summary>
        /// 检测点是否位于对象内部
        /// </summary>
        protected override bool PointInObject(Point point)
        {
            // Makes sure the region reflects the current endpoints before testing.
            CreateObjects();
            try
            {
                return areaRegion.IsVisible(point);
            }
            catch (Exception)
            {
                // An exception from the region test counts as a hit.
                return true;
            }
        }

        /// <summary>
        /// 检测区域是否与对象相交
        /// </summary>
        public override bool IntersectsWith(Rectangle rectangle)
        {
            CreateObjects();
            try
            {
                // True when any part of the rectangle overlaps the 7-pixel band around the line;
                // an exception again counts as a hit.
                return areaRegion.IsVisible(rectangle);
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// 获取编辑控制点的光标
        /// </summary>
        /// <param name="handleNumber">编辑控制点的编号</param>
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
        /// <summary>
        /// 移动编辑控制点
        /// </summary>
        /// <param name="point">新的编辑控制点位置</param>
        /// <param name="handleNumber">编辑控制点的编号</param>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Handle 1 moves the start and every other number moves the end; the setter may ignore
            // a point equal to the other endpoint, but the cached region is dropped either way.
            if (handleNumber == 1) SetStartPoint(point);
            else SetEndPoint(point);
            Invalidate();
        }

        /// <summary>
        /// 移动对象
        /// </summary>
        /// <param name="deltaX">X轴移动量</param>
        /// <param name="deltaY">Y轴移动量</param>
        public override void Move(int deltaX, int deltaY)
        {
            // Offsets the pixel points directly rather than through the setters; a translation
            // keeps the endpoints distinct and the angle unchanged, so only the cell points need
            // recomputing.
            startPoint.Offset(deltaX, deltaY);
            endPoint.Offset(deltaX, deltaY);
            startCellPoint = new PointF((float)startPoint.X / (float)CellSize.Width, (float)startPoint.Y / (float)CellSize.Height);
            endCellPoint = new PointF((float)endPoint.X / (float)CellSize.Width, (float)endPoint.Y / (float)CellSize.Height);
            Invalidate();
        }

        /// <summary>
        /// 标记对象改变
        /// </summary>
        protected void Invalidate()
        {
            // Each cached GDI object is disposed and nulled, and the null checks make repeated
            // calls harmless; CreateObjects rebuilds them at the next hit test.
            if (areaPath != null)
            {
                areaPath.Dispose();
                areaPath = null;
            }
            if (areaPen != null)
            {
                areaPen.Dispose();
                areaPen = null;
            }
            if (areaRegion != null)
            {
                areaRegion.Dispose();
                areaRegion = null;
            }
        }

        /// <summary>
        /// 创建一些必需对象
        /// </summary>
        protected virtual void CreateObjects()
        {
            // An existing path means the cache is current. The 7-pixel pen widens the line into a
            // band so clicks near a thin stroke still hit; its width does not depend on PenWidth.
            if (areaPath != null) return;
            areaPath = new GraphicsPath();
            areaPen = new Pen(Color.Black, 7);
            areaPath.AddLine(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
            areaPath.Widen(areaPen);
            areaRegion = new Region(areaPath);
        }
        #endregion 方法

        /// <summary>
        /// 绘图路径
        /// </summary>
        protected GraphicsPath AreaPath
        {
            get { return areaPath; }
            set { areaPath = value; }
        }
        /// <summary>
        /// 绘图笔刷
        /// </summary>
        protected Pen AreaPen
        {
            get { return areaPen; }
            set { areaPen = value; }
        }

        /// <summary>
        /// 路径
        /// </summary>
        protected Region AreaRegion
        {
            get { return areaRegion; }
            set { areaRegion = value; }
        }

        /// <summary>
        /// 包装盒
        /// </summary>
        [BrowsableAttribute(false)]
        public override Rectangle Rectangle
        {
            get
            {
                // With no cached path this is an empty rectangle at the origin; otherwise it is
                // the widened band's bounds, a few pixels larger than the endpoints' box.
                RectangleF rect = new RectangleF();
                if (areaPath != null)
                {
                    rect = areaPath.GetBounds();
                }
                return new Rectangle(Convert.ToInt32(rect.Location.X), Convert.ToInt32(rect.Location.Y), Convert.ToInt32(rect.Width), Convert.ToInt32(rect.Height));
            }
        }
        /// <summary>
        /// 返回当前对象的拷贝
        /// </summary>
        public override object Clone()
        {
            // Clearing the copy's path makes CreateObjects on the copy build a new one from the
            // copy's own endpoints.
            Object o = base.Clone();
            ((DrawLine)o).AreaPath = null;
            return o;
        }

        #region ISerializable 接口成员

        /// <summary>
        /// Writes the cell endpoints instead of the pixel ones, so a reader rebuilds pixels for its
        /// own cell size; key names must match the deserialising constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TypeEnum", TypeEnum);
            info.AddValue("DbEnum", DbEnum);
            info.AddValue("ObjectId", ObjectId);
            info.AddValue("UnionObjectID", UnionObjectID);

            info.AddValue("StartCellPoint", StartCellPoint);
            info.AddValue("EndCellPoint", EndCellPoint);

            info.AddValue("PenWidth", PenWidth);
            info.AddValue("BorderColor", BorderColor);
            info.AddValue("FillColor", FillColor);
            info.AddValue("LabelVisible", LabelVisible);


            info.AddValue("LinkUrl", LinkUrl);
            info.AddValue("Text", Text);
            info.AddValue("TextFont", TextFont);
            info.AddValue("FontColor", FontColor);
            info.AddValue("Alignment", Alignment);
            info.AddValue("LineAlignment", LineAlignment);

            info.AddValue("TextRotationAngle", TextRotationAngle);
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        public DrawLine(SerializationInfo info, StreamingContext context)
            : this()
        {
            // Chaining to this() supplies defaults first; the pixel endpoints stay (0,0) to (1,1)
            // until CellSizeChanged converts the restored cell points.
            TypeEnum = (DrawObjectTypeEnum)info.GetValue("TypeEnum", typeof(DrawObjectTypeEnum));
            DbEnum = (DbTypeEnum)info.GetValue("DbEnum", typeof(DbTypeEnum));
            ObjectId = info.GetInt32("ObjectId");
            UnionObjectID = info.GetInt32("UnionObjectID");

            StartCellPoint = (PointF)info.GetValue("StartCellPoint", typeof(PointF));
            EndCellPoint = (PointF)info.GetValue("EndCellPoint", typeof(PointF));

            PenWidth = info.GetInt32("PenWidth");
            FillColor = (Color)info.GetValue("FillColor", typeof(Color));
            LabelVisible = info.GetBoolean("LabelVisible");

            LinkUrl = info.GetString("LinkUrl");
            Text = info.GetString("Text");
            TextFont = (Font)info.GetValue("TextFont", typeof(Font));
            FontColor = (Color)info.GetValue("FontColor", typeof(Color));
            Alignment = (StringAlignment)info.GetValue("Alignment", typeof(StringAlignment));
            LineAlignment = (StringAlignment)info.GetValue("LineAlignment", typeof(StringAlignment));

            TextRotationAngle = info.GetSingle("TextRotationAngle");

            try
            {
                // GetValue throws when the key is absent, which sends older data to the fallback
                // below.
                BorderColor = (Color)info.GetValue("BorderColor", typeof(Color));
            }
            catch (Exception)
            {
                // 兼容先前保存的文件，默认使用文字颜色
                BorderColor = FontColor;
            }
        }

        #endregion
    }
}
