/*
 * A polygon annotation that reuses the line annotation's cached path and region, hit testing,
 * invalidation and serialization, but keeps a list of vertices instead of two endpoints. Each
 * vertex lives in two index-aligned lists, pixels and cell units, which AddPoint, SetPoint,
 * RemoveLastRepeatPont and SetPointArray keep the same length and order. CellSizeChanged rebuilds
 * the pixel list from the cell list, which is also how the pixel list returns after
 * deserialization, when only cell points are restored. The hit region is the closed, filled
 * polygon, so a click anywhere inside selects it, and each vertex is a handle numbered from 1.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// 多边形标注
    /// </summary>
    [Serializable()]
    [ComVisible(true)]
    public class DrawPolygon : DrawLine, ISerializable
    {
        /// <summary>
        /// Compared with a squared distance, so vertices closer than 5 pixels count as repeats.
        /// </summary>
        private const int minDistance = 25;
        /// <summary>
        /// Pixel vertices; null after deserialization until CellSizeChanged rebuilds them.
        /// </summary>
        private List<Point> pointArray;
        /// <summary>
        /// The same cursor serves every vertex handle.
        /// </summary>
        private Cursor handleCursor;
        private PointF _locationCenter = new PointF(0, 0);
        /// <summary>
        /// The extremes persist in fields between CenterPoint calls, so an empty list reuses the
        /// previous values, initially 0.
        /// </summary>
        private int minX = 0;
        private int minY = 0;
        private int maxX = 0;
        private int maxY = 0;
        /// <summary>
        /// Vertices in cell units, at the same indices as pointArray.
        /// </summary>
        private List<PointF> cellPointArray;
        private PointF _cellLocationCenter = new PointF(0, 0);

        /// <summary>
        /// 构造函数
        /// </summary>
        public DrawPolygon()
        {
            TypeEnum = DrawObjectTypeEnum.DrawPolygon;
            IsGridView = true;
            Text = "多边形标注";
            pointArray = new List<Point>();
            cellPointArray = new List<PointF>();
            TextRotationAngle = 0;
            LoadCursor();
            Initialize();
        }

        public DrawPolygon(int x1, int y1, int x2, int y2, Size cellSize)
        {
            TypeEnum = DrawObjectTypeEnum.DrawPolygon;
            // Set before AddPoint, which divides by CellSize to get each cell vertex.
            _CellSize = cellSize;
            IsGridView = true;
            Text = "多边形标注";
            TextRotationAngle = 0;
            pointArray = new List<Point>();
            cellPointArray = new List<PointF>();
            AddPoint(new Point(x1, y1));
            AddPoint(new Point(x2, y2));
            LoadCursor();
            Initialize();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pointList">多边形的所有坐标</param>
        public DrawPolygon(List<Point> pointList)
        {
            TypeEnum = DrawObjectTypeEnum.DrawPolygon;
            IsGridView = true;
            SetPointArray(pointList);
            LoadCursor();
            Initialize();
        }
        /// <summary>
        /// 设置多边形的坐标序列
        /// </summary>
        /// <param name="pointList">坐标序列</param>
        protected void SetPointArray(List<Point> pointList)
        {
            // Keeps the caller's list object itself, so later changes made through it alter the
            // pixel vertices without updating cellPointArray.
            pointArray = pointList;
            cellPointArray = new List<PointF>();
            foreach (Point point in pointList)
            {
                cellPointArray.Add(new PointF((float)point.X / (float)CellSize.Width, (float)point.Y / (float)CellSize.Height));
            }
        }
        /// <summary>
        /// 添加一个点
        /// </summary>
        public void AddPoint(Point point)
        {
            pointArray.Add(point);
            cellPointArray.Add(new PointF((float)point.X / (float)CellSize.Width, (float)point.Y / (float)CellSize.Height));
        }
        /// <summary>
        /// 移除重复的最后一个点
        /// </summary>
        public void RemoveLastRepeatPont()
        {
            // Acts only with more than three vertices: (10,10) followed by (12,13) gives 4 + 9 =
            // 13, below 25, so the last vertex is dropped from both lists.
            if (pointArray.Count > 3)
            {
                Point p1 = pointArray[pointArray.Count - 2];
                Point p2 = pointArray[pointArray.Count - 1];
                int distance = (p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y);
                if (distance < minDistance)
                {
                    pointArray.RemoveAt(pointArray.Count - 1);
                    cellPointArray.RemoveAt(cellPointArray.Count - 1);
                }
            }
        }
        /// <summary>
        /// 指定一个点
        /// </summary>
        public void SetPoint(int index, Point point)
        {
            // The index is not clamped here; an index outside the list makes the List indexer
            // throw ArgumentOutOfRangeException.
            pointArray[index] = point;
            cellPointArray[index] = new PointF((float)point.X / (float)CellSize.Width, (float)point.Y / (float)CellSize.Height);
        }

        /// <summary>
        /// 坐标序列
        /// </summary>
        public List<Point> PointArray
        {
            get { return pointArray; }
            set { pointArray = value; }
        }

        /// <summary>
        /// 坐标序列
        /// </summary>
        public List<PointF> CellPointArray
        {
            get { return cellPointArray; }
            set { cellPointArray = value; }
        }

        /// <summary>
        /// 对象中心点
        /// </summary>
        public override PointF CenterPoint
        {
            get
            {
                // Rebuilds the pixel vertices from the cell list when they are missing, as after
                // deserialization.
                if (pointArray == null)
                {
                    CellSizeChanged();
                }
                //点序列个数
                int count = pointArray.Count;
                //获取最小值
                if (count > 0)
                {
                    // Seeds the extremes from the first vertex so negative coordinates are
                    // handled.
                    minX = pointArray[0].X;
                    minY = pointArray[0].Y;
                    maxX = pointArray[0].X;
                    maxY = pointArray[0].Y;
                }
                for (int i = 0; i < count; i++)
                {
                    if (pointArray[i].X < minX)
                    {
                        minX = pointArray[i].X;
                    }
                    if (pointArray[i].Y < minY)
                    {
                        minY = pointArray[i].Y;
                    }
                    if (pointArray[i].X > maxX)
                    {
                        maxX = pointArray[i].X;
                    }
                    if (pointArray[i].Y > maxY)
                    {
                        maxY = pointArray[i].Y;
                    }
                }
                // Integer division truncates: x from 3 to 8 gives 5.
                _locationCenter.X = (minX + maxX) / 2;
                _locationCenter.Y = (minY + maxY) / 2;
                return _locationCenter;
            }
        }
        public PointF CellCenterPoint
        {
            get
            {
                // Locals shadow the fields; an empty list gives (0,0). Cells (1,1) and (3,2) with
                // 20x20 cells give a centre of (2,1.5), scaled to (40,30) without truncation.
                float minX = 0;
                float minY = 0;
                float maxX = 0;
                float maxY = 0;
                //点序列个数
                int count = cellPointArray.Count;
                //获取最小值
                if (count > 0)
                {
                    minX = cellPointArray[0].X;
                    minY = cellPointArray[0].Y;
                    maxX = cellPointArray[0].X;
                    maxY = cellPointArray[0].Y;
                }
                for (int i = 0; i < count; i++)
                {
                    if (cellPointArray[i].X < minX)
                    {
                        minX = cellPointArray[i].X;
                    }
                    if (cellPointArray[i].Y < minY)
                    {
                        minY = cellPointArray[i].Y;
                    }
                    if (cellPointArray[i].X > maxX)
                    {
                        maxX = cellPointArray[i].X;
                    }
                    if (cellPointArray[i].Y > maxY)
                    {
                        maxY = cellPointArray[i].Y;
                    }
                }
                _cellLocationCenter.X = ((minX + maxX) / 2) * CellSize.Width;
                _cellLocationCenter.Y = ((minY + maxY) / 2) * CellSize.Height;
                return _cellLocationCenter;
            }
        }

        /// <summary>
        /// 单元格大小发生改变
        /// </summary>
        public override void CellSizeChanged()
        {
            // Replaces the pixel list with a new one, rounding each scaled cell vertex, and builds
            // the closed-polygon region directly because CreateObjects returns early while
            // AreaPath is set.
            if (cellPointArray != null)
            {
                pointArray = new List<Point>();
                foreach (PointF pointF in cellPointArray)
                {
                    Point point = new Point(Convert.ToInt32(pointF.X * CellSize.Width), Convert.ToInt32(pointF.Y * CellSize.Height));
                    pointArray.Add(point);
                }
                AreaPath = new GraphicsPath();
                AreaPath.AddPolygon(pointArray.ToArray());
                AreaPath.CloseFigure();
                AreaRegion = new Region(AreaPath);
            }
        }

        #region 方法

        /// <summary>
        /// 绘制多边形标注
        /// </summary>
        /// <param name="g">Graphics对象用于绘图</param>
        public override void Draw(Graphics g)
        {
            // The fill, then the label, then the outline, so the outline is drawn over the other
            // two.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            if (IsFill)
                g.FillPolygon(new SolidBrush(Color.FromArgb(Convert.ToInt32(FillColorTransparent), FillColor)), pointArray.ToArray());

            if (LabelVisible)
            {
                StringFormat sf = new StringFormat();
                sf = new StringFormat(StringFormatFlags.FitBlackBox);
                // The label is always horizontal, centred on the truncated bounding-box centre,
                // whatever TextRotationAngle holds.
                SizeF textSize = g.MeasureString(Text, TextFont, CenterPoint, sf);
                RectangleF r = new RectangleF(new PointF(CenterPoint.X - textSize.Width / 2, CenterPoint.Y - textSize.Height / 2), textSize);
                g.DrawString(Text, TextFont, new SolidBrush(FontColor), r, sf);
            }

            // The outline is drawn only when PenWidth is positive and FontColor is not
            // transparent, and it uses BorderColor.
            if (PenWidth > 0 && FontColor != Color.Transparent)
            {
                Pen p = new Pen(BorderColor, PenWidth);
                g.DrawPolygon(p, pointArray.ToArray());
                p.Dispose();
            }
        }

        /// <summary>
        /// 获取对象的编辑控制点数
        /// </summary>
        public override int HandleCount
        {
            get
            {
                // Rebuilds the pixel vertices before counting when they are missing.
                if (pointArray == null)
                {
                    CellSizeChanged();
                }
                return pointArray.Count;
            }
        }

        /// <summary>
        /// 获取编辑控制点的坐标位置
        /// </summary>
        /// <param name="handleNumber">当前编辑控制点的编号</param>
        public override Point GetHandle(int handleNumber)
        {
            // Clamps to 1..count, so 0 returns the first vertex and count+3 the last; with an
            // empty list index -1 is read, which throws.
            if (handleNumber < 1) handleNumber = 1;
            if (handleNumber > pointArray.Count) handleNumber = pointArray.Count;
            return pointArray[handleNumber - 1];
        }
        /// <summary>
        /// 获取编辑控制点的光标
        /// </summary>
        /// <param name="handleNumber">编辑控制点的编号</param>
        public override Cursor GetHandleCursor(int handleNumber)
        {
            // The handle number is ignored.
            return handleCursor;
        }
        /// <summary>
        /// 移动编辑控制点
        /// </summary>
        /// <param name="point">新的编辑控制点位置</param>
        /// <param name="handleNumber">编辑控制点的编号</param>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Clamped like GetHandle, so an out-of-range number moves the nearest end vertex;
            // Invalidate makes the next hit test rebuild the region.
            if (handleNumber < 1) handleNumber = 1;
            if (handleNumber > pointArray.Count) handleNumber = pointArray.Count;
            SetPoint(handleNumber - 1, point);
            Invalidate();
        }

        /// <summary>
        /// 移动对象
        /// </summary>
        /// <param name="deltaX">X轴移动量</param>
        /// <param name="deltaY">Y轴移动量</param>
        public override void Move(int deltaX, int deltaY)
        {
            if (pointArray == null)
            {
                CellSizeChanged();
            }
            int count = pointArray.Count;
            Point p;
            for (int i = 0; i < count; i++)
            {
                p = new Point(pointArray[i].X + deltaX, pointArray[i].Y + deltaY);
                // Going through SetPoint keeps the cell list aligned with the translated pixels.
                SetPoint(i, p);
            }
            Invalidate();
        }

        /// <summary>
        /// 创建一些必需对象
        /// </summary>
        protected override void CreateObjects()
        {
            // The closed figure makes the region cover the polygon's interior, unlike the line's
            // widened band.
            if (AreaPath != null) return;
            AreaPath = new GraphicsPath();
            AreaPath.AddPolygon(pointArray.ToArray());
            AreaPath.CloseFigure();
            AreaRegion = new Region(AreaPath);
        }

        private void LoadCursor()
        {
            // Reads the cursor from a resource embedded in the assembly that defines DrawObject.
            System.IO.Stream str = System.Reflection.Assembly.GetAssembly(typeof(DrawObject))
                .GetManifestResourceStream("TicketSeatControl.Resources.PolyHandle.cur");
            handleCursor = new Cursor(str);
        }

        #endregion 方法

        #region ISerializable 接口成员

        /// <summary>
        /// Writes the line's fields, then IsFill and the cell vertices; the pixel vertices are not
        /// stored.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsFill", IsFill);
            info.AddValue("CellPointArray", CellPointArray);
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        public DrawPolygon(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // pointArray stays null here because the base chain runs DrawLine's constructors, not
            // DrawPolygon's; CenterPoint, HandleCount or Move rebuild it through CellSizeChanged.
            CellPointArray = (List<PointF>)info.GetValue("CellPointArray", typeof(List<PointF>));
            IsFill = info.GetBoolean("IsFill");
        }

        #endregion
    }
}
