/*
 * Defines the abstract base for drawable map elements: selection and target state, an editing
 * lock, line colour and width, label text, font, colours and alignment, and virtual hooks for
 * drawing, handles, hit testing and moving whose base versions do nothing or return fixed
 * defaults. Subclasses override HandleCount and GetHandle, and DrawTracker, DrawTargetTracker and
 * GetHandleRectangle build on them. Selection and target changes raise SelectChanged. Font and
 * Color values are hidden from XML and saved through name, size, style and HTML-string properties
 * that rebuild or parse them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;

using MapDraw.Objects.Editors;
using MapDrawFonts;

namespace MapDraw.Objects
{
	/// <summary>
    /// 图元对象定义
	/// </summary>
	[Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class DrawObject : ICloneable
    {

        #region 编辑锁定

        /// <summary>
        /// Editing lock set by SetCutState; while it is true, the Color getter reports Gray instead
        /// of the stored colour.
        /// </summary>
        private bool cut;

        #endregion

        #region 公共属性

        /// <summary>
        /// 图元对象类型枚举
        /// </summary>
        public DrawObjectTypeEnum TypeEnum
        {
            get { return _TypeEnum; }
            set { _TypeEnum = value; }
        }
        /// <summary>
        /// 图元对象类型枚举
        /// </summary>
        private DrawObjectTypeEnum _TypeEnum = DrawObjectTypeEnum.DrawObject;
        /// <summary>
        /// 获取或设置图元的旋转翻转方式
        /// </summary>
        /// <remarks></remarks>
        public RotateFlipType RotateFlipType
        {
            get
            {
                return _RotateFlipType;
            }
            set { _RotateFlipType = value; }
        }
        /// <summary>
        /// 图元对象ID
        /// </summary>
        [XmlIgnore]
        public int ObjectId { get { return _oid; } set { _oid = value; } }
        private int _oid = 0;
        /// <summary>
        /// 获取或设置标签文本
        /// </summary>
        /// <remarks></remarks>
        public string LabelText
        {
            get { return _LabelText; }
            set { _LabelText = value; }
        }
        /// <summary>
        /// 标签文本,主要用在复杂标签中 
        /// 标签格式可包含变量[S] [L] [X] [Y]
        /// [L]代表标签 [S]代表文本 [X]点的经度 [Y]点的纬度
        /// [L]This is lable.
        /// [X]120.23
        /// [Y]36.45
        /// </summary>
        private string _LabelText = "请双击编辑内容";
        /// <summary>
        /// 标签格式,主要用在复杂标签中 
        /// 标签格式可包含变量[S] [L] [X] [Y] [M]连接
        /// [S]代表文本 [L]代表标签 [X]点的经度 [Y]点的纬度
        /// [S][M][L][M][X][M][Y]
        /// </summary>
        public string LabelTextFormat
        {
            get { return _LabelTextFormat; }
            set { _LabelTextFormat = value; }
        }
        private string _LabelTextFormat = "[S]";


        /// <summary>
        /// 标签文本,主要用在复杂标签中[变量名,替换文本后重组值]
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> LabelTextRegexFormatDict
        {
            get { return _LabelTextRegexFormatDict; }
            set { _LabelTextRegexFormatDict = value; }
        }
        /// <summary>
        /// Both dictionaries are XmlIgnore, so they are not kept by XML serialization; each object
        /// starts with its own empty instances.
        /// </summary>
        private Dictionary<string, string> _LabelTextRegexFormatDict = new Dictionary<string, string>();

        /// <summary>
        /// 标签文本,主要用在复杂标签中[变量名,替换示例]
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> LabelTextRegexSampleDict
        {
            get { return _LabelTextRegexSampleDict; }
            set { _LabelTextRegexSampleDict = value; }
        }
        private Dictionary<string, string> _LabelTextRegexSampleDict = new Dictionary<string, string>();

        /// <summary>
        /// 文本数据连接列名
        /// </summary>
        public string DataPropertyName
        {
            get { return dataPropertyName; }
            set { dataPropertyName = value; }
        }
        private string dataPropertyName = string.Empty;



        /// <summary>
        /// 字体
        /// </summary>
        /// <remarks></remarks>
        [XmlIgnore]
        public Font LabelFont
        {
            get { return _LabelFont; }
            set
            {
                _LabelFont = value;
            }
        }
        /// <summary>
        /// LabelFont itself is XmlIgnore, so the font's name, size and style are saved through
        /// LabelFontName, LabelFontSize and LabelFontStyle.
        /// </summary>
        private Font _LabelFont = new Font("Arial", 12);


        private float drawFontZoom = 1.0F;
        /// <summary>
        /// 抗锯齿处理缩放系数
        /// </summary>
        public float DrawFontZoom
        {
            get {
                return drawFontZoom;
            }
            set
            {
                if (drawFontZoom == value) return;
                drawFontZoom = value;
            }
        }


        /// <summary>
        /// 字体
        /// </summary>
        /// <remarks></remarks>
        [XmlIgnore]
        public Font LabelFontDraw
        {
            // At zoom 1 the stored font goes through PrivateFonts.GetFont unchanged. Otherwise the
            // point size is divided by the zoom, so a 12-point font at DrawFontZoom 2 comes back
            // at 6 points. For a non-system font that has an OriginalFontName, that name is
            // requested instead of Name.
            get { 
                if (drawFontZoom == 1.0F) {
                     return PrivateFonts.GetFont(this._LabelFont);
                }
                else {
                    float size =  _LabelFont.Size / drawFontZoom;
                    // OrignalFontName
                    string name = this._LabelFont.Name;
                    if(!this._LabelFont.IsSystemFont && this._LabelFont.OriginalFontName != null) {
                        name = this._LabelFont.OriginalFontName;
                    }
                    
                    return PrivateFonts.GetFont(name, size, _LabelFont.Style);
                }
            }
        }

        public string LabelFontName
        {
            // Font.OriginalFontName holds the family first asked for, which can differ from the
            // substituted Name, so the saved name is the requested one.
            get
            {
                string result = _LabelFont.Name;
                if (!this._LabelFont.IsSystemFont && this._LabelFont.OriginalFontName != null) {
                    result = _LabelFont.OriginalFontName;
                } 
                return result;
            }
            set
            {
                // The comparison is against Name, not against the value the getter returns; the
                // font is rebuilt with the current size and style.
                if (_LabelFont.Name != value)
                {
                    _LabelFont = MapDrawFonts.PrivateFonts.GetFont(value, _LabelFont.Size, _LabelFont.Style);
                }
            }
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public float LabelFontSize
        {
            get { return _LabelFont.Size; }
            set
            {
                // Font objects are immutable, so a size change rebuilds the whole font and keeps
                // its name and style.
                if (_LabelFont.Size != value)
                {
                    _LabelFont = MapDrawFonts.PrivateFonts.GetFont(_LabelFont.Name, value, _LabelFont.Style);
                }
            }
        }
        /// <summary>
        /// 字体的样式
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public FontStyle LabelFontStyle
        {
            get { return _LabelFont.Style; }
            // Unlike name and size, a style assignment rebuilds the font even when the style is
            // unchanged.
            set { _LabelFont = MapDrawFonts.PrivateFonts.GetFont(_LabelFont.Name, _LabelFont.Size, value); }
        }


        /// <summary>
        /// 获取或设置是否显示标签
        /// </summary>
        /// <remarks></remarks>
        public bool LabelVisible
        {
            get { return _LabelVisible; }
            set { _LabelVisible = value; }
        }
        private bool _LabelVisible = true;
        /// <summary>
        /// 字体的样式描述
        /// </summary>
        private StringFormat _drawStringFormat = new StringFormat();
        public StringFormat DrawStringFormat
        {
            // Each read writes Alignment and LineAlignment into the same held instance, so
            // alignment changes made on a returned StringFormat are overwritten on the next read.
            get
            {
                _drawStringFormat.Alignment = _Alignment;
                _drawStringFormat.LineAlignment = _LineAlignment;
                return _drawStringFormat;
            }
            // Keeps the caller's instance and copies its alignments into the fields that the
            // getter reapplies.
            set {
                _drawStringFormat = value;
                _Alignment = _drawStringFormat.Alignment;
                _LineAlignment = _drawStringFormat.LineAlignment;
            }
        }


        private StringAlignment _Alignment = StringAlignment.Center;
        /// <summary>
        /// 设置标签内容的对齐方式
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public StringAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; }
        }



        private StringAlignment _LineAlignment = StringAlignment.Center;
        /// <summary>
        /// 指定标签内在垂直平面内的对齐方式
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public StringAlignment LineAlignment
        {
            get { return _LineAlignment; }
            set { _LineAlignment = value; }
        }

        /// <summary>
        /// 获取或设置标签的颜色
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public Color LabelColor
        {
            get { return _LabelColor; }
            set { _LabelColor = value; }
        }
        private Color _LabelColor = Color.Black;
        /// <summary>
        /// Serializable form of LabelColor. ColorTranslator.ToHtml writes a named colour by its
        /// name and any other colour as #RRGGBB, so an unnamed colour loses its alpha; FromHtml
        /// parses the string back.
        /// </summary>
        public string LabelColorValue
        {
            get { return ColorTranslator.ToHtml(_LabelColor); }
            set { _LabelColor = ColorTranslator.FromHtml(value); }
        }
        /// <summary>
        /// 获取或设置标签的背景色
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public Color LabelBackColor
        {
            get { return _LabelBackColor; }
            set { _LabelBackColor = value; }
        }
        private Color _LabelBackColor = Color.Transparent;
        /// <summary>
        /// Same HTML-string round trip as LabelColorValue.
        /// </summary>
        public string LabelBackColorValue
        {
            get { return ColorTranslator.ToHtml(_LabelBackColor); }
            set { _LabelBackColor = ColorTranslator.FromHtml(value); }
        }

        private byte _LabelBackColorTransparent = 100;
        /// <summary>
        /// Label透明度
        /// </summary>
        public byte LabelBackColorTransparent
        {
            get
            {
                return _LabelBackColorTransparent;
            }
            set
            {
                _LabelBackColorTransparent = value;
            }
        }

        /// <summary>
        /// 获取或设置是否绘制几何面对象
        /// </summary>
        /// <remarks></remarks>
        public bool IsFill
        {
            get { return _IsFill; }
            set { _IsFill = value; }
        }
        private bool _IsFill = true;

        /// <summary>
        /// 获取或设置几何面对象的填充颜色
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public Color FillColor
        {
            get { return _FillColor; }
            set { _FillColor = value; }
        }
        private Color _FillColor = Color.Black;
        /// <summary>
        /// Same HTML-string round trip as LabelColorValue.
        /// </summary>
        public string FillColorValue
        {
            get { return ColorTranslator.ToHtml(_FillColor); }
            set { _FillColor = ColorTranslator.FromHtml(value); }
        }

        private byte _FillColorTransparent = 100;
        /// <summary>
        /// 填充透明度
        /// </summary>
        public byte FillColorTransparent
        {
            get
            {
                return _FillColorTransparent;
            }
            set
            {
                _FillColorTransparent = value;
            }
        }
        /// <summary>
        /// 画布控件上绘制的图元由此属性标识其是否为选中态
        /// </summary>
        /// <returns></returns>
        /// <remarks>true为选中，false为未选中</remarks>
        public bool Selected
        {
            get { return selected; }
        }
        /// <summary>
        /// 分层中包含文档中绘制的所有图元，每个图元由此属性指示是否呈现选中态
        /// </summary>
        /// <param name="value"></param>
        /// <remarks></remarks>
        public void SetSelectedState(bool value)
        {
            // Raises SelectChanged only on an actual change, so repeated calls with the same value
            // stay silent.
            if (value != selected)
            {
                selected = value;
                OnSelectChanged(this, EventArgs.Empty);
            }
        }
        private bool selected = false;

        /// <summary>
        /// 画布控件上绘制的图元由此属性标识其是否为目标态
        /// </summary>
        /// <returns></returns>
        /// <remarks>true为选中，false为未选中</remarks>
        public bool SelectedTarget
        {
            get { return selectedTarget; }
        }
        /// <summary>
        /// 分层中包含文档中绘制的所有图元，每个图元由此属性指示是否呈现目标态
        /// </summary>
        /// <param name="value"></param>
        /// <remarks></remarks>
        public void SetSelectedTargetState(bool value)
        {
            // Target changes raise the same SelectChanged event with empty arguments, so handlers
            // cannot tell them from selection changes by the event alone.
            if (value != selectedTarget)
            {
                selectedTarget = value;
                OnSelectChanged(this, EventArgs.Empty);
            }
        }
        private bool selectedTarget = false;

        /// <summary>
        /// 画布中图元的颜色属性，编辑锁定时显示灰度
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public Color Color
        {
            get
            {
                // A locked object reports Gray to every reader, including subclasses that draw
                // with this property. The stored colour is kept and returns when the lock is
                // cleared.
                if (cut) return Color.Gray;
                return color;
            }
            set { color = value; }
        }
        private Color color = Color.Black;
        /// <summary>
        /// 图元边框线的宽度
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public int PenWidth
        {
            get { return penWidth; }
            set { penWidth = value; }
        }
        private int penWidth;

        /// <summary>
        /// 图元包含的句柄数量
        /// </summary>
        /// <remarks></remarks>
        public virtual int HandleCount
        {
            // Zero in the base, so DrawTracker, DrawTargetTracker and handle hit tests draw or
            // find nothing until a subclass overrides it.
            get { return 0;}
        }
        /// <summary>
        /// 上次的默认颜色
        /// </summary>
        [NonSerialized()]
        private static Color lastUsedColor = Color.Black;
        /// <summary>
        /// 获取上次默认颜色
        /// </summary>
        public static Color LastUsedColor
        {
            // Static, so one value is shared by all DrawObject instances; Initialize copies it
            // into new objects, and only subclasses can set it.
            get { return lastUsedColor; }
            protected set { lastUsedColor = value; }
        }
        /// <summary>
        /// 上次的默认线宽
        /// </summary>
        [NonSerialized()]
        private static int lastUsedPenWidth = 1;
        /// <summary>
        /// 获取上次默认线宽
        /// </summary>
        public static int LastUsedPenWidth
        {
            get { return lastUsedPenWidth; }
            protected set { lastUsedPenWidth = value; }
        }
        /// <summary>
        /// 编辑锁定状态
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool Cut
        {
            get { return cut; }
        }
        /// <summary>
        /// 设置编辑锁定状态
        /// </summary>
        /// <param name="value"></param>
        /// <remarks></remarks>
        public void SetCutState(bool value)
        {
            // Changes the lock without raising SelectChanged.
            cut = value;
        }

        /// <summary>
        /// 设置图元的矩形区域
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual Rectangle Rectangle
        {
            // The base reads and writes the public rectangle field; DrawText overrides the getter
            // with its measured bounds.
            get { return rectangle; }
            set { rectangle = value; }
        }

        /// <summary>
        /// 绘制图元
        /// </summary>
        /// <param name="g"></param>
        /// <remarks></remarks>
        public virtual void Draw(System.Drawing.Graphics g)
        {
        }

        /// <summary>
        /// 获取指定的句柄坐标
        /// </summary>
        /// <param name="handleNumber"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual Point GetHandle(int handleNumber)
        {
            return new Point(0, 0);
        }

        /// <summary>
        /// 获取句柄绘制的矩形位置
        /// </summary>
        /// <param name="handleNumber"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual Rectangle GetHandleRectangle(int handleNumber)
        {
            // Each handle is a 7×7 square centred on its point: a handle at (10, 20) gives a
            // rectangle at (7, 17) covering X from 7 to 13.
            Point point = GetHandle(handleNumber);
            return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
        }

        /// <summary>
        /// 绘制句柄
        /// </summary>
        /// <param name="g"></param>
        /// <remarks></remarks>
        public virtual void DrawTracker(System.Drawing.Graphics g)
        {
            if (!this.Selected)
                return;

            SolidBrush brush = new SolidBrush(Color.Black);

            // Handles are numbered from 1 to HandleCount, matching the numbers that subclasses
            // accept in GetHandle.
            for (int i = 1; i <= HandleCount; i++)
            {
                g.FillRectangle(brush, GetHandleRectangle(i));
            }
            brush.Dispose();
        }
        /// <summary>
        /// 绘制点选目标对象，放大
        /// </summary>
        /// <param name="g"></param>
        /// <remarks></remarks>
        public virtual void DrawTargetTracker(System.Drawing.Graphics g)
        {
            if (!this.SelectedTarget)
                return;

            SolidBrush brush = new SolidBrush(Color.White);
            // Handles are drawn white with a black outline whose width follows PenWidth.
            // Color.Black here is the System.Drawing colour, not this object's Color property.
            Pen pen = new Pen(Color.Black,PenWidth);
            for (int i = 1; i <= HandleCount; i++)
            {
                g.FillRectangle(brush, GetHandleRectangle(i));
                g.DrawRectangle(pen, GetHandleRectangle(i));
            }
            brush.Dispose();
        }

        /// <summary>
        /// 检测图元选择，设置选择状态
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual int HitTest(Point point)
        {
            // DrawText uses this convention: a handle number for a handle, 0 for the body and -1
            // for no hit. The base always reports no hit.
            return -1;
        }

        /// <summary>
        /// 检测图元内是否包含指定的点
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        protected virtual bool PointInObject(Point point)
        {
            return false;
        }

        /// <summary>
        /// 获取句柄的鼠标指针
        /// </summary>
        /// <param name="handleNumber"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual Cursor GetHandleCursor(int handleNumber)
        {
            return Cursors.Default;
        }

        /// <summary>
        /// 判断图元矩形区域是否与指定的矩形区域相交
        /// </summary>
        /// <param name="rectangle"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual bool IntersectsWith(Rectangle rectangle)
        {
            return false;
        }

        /// <summary>
        /// 移动整个图元
        /// </summary>
        /// <param name="deltaX"></param>
        /// <param name="deltaY"></param>
        /// <remarks></remarks>
        public virtual void Move(int deltaX, int deltaY)
        {
        }

        /// <summary>
        /// 移动指定的句柄
        /// </summary>
        /// <param name="point"></param>
        /// <param name="handleNumber"></param>
        /// <remarks></remarks>
        public virtual void MoveHandleTo(Point point, int handleNumber)
        {
        }

        /// <summary>
        /// 输出图元状态信息
        /// </summary>
        /// <remarks></remarks>
        public virtual void Dump()
        {
            // Writes a blank line, the runtime type name and the selection flag to the trace
            // listeners.
            Trace.WriteLine("");
            Trace.WriteLine(GetType().Name);
            Trace.WriteLine("Selected = " + selected.ToString(CultureInfo.InvariantCulture));
        }


        public virtual void Normalize() { 
        }

        /// <summary>
        /// Subclasses call this so that new objects start with the last used colour and pen width.
        /// </summary>
        protected void Initialize()
        {
            this.color = DrawObject.lastUsedColor;
            this.penWidth = DrawObject.LastUsedPenWidth;
        }


        /// <summary>
        /// 选中状态发生改变事件
        /// </summary>
        /// <remarks></remarks>
        public event EventHandler SelectChanged
        {
            // Lock-free subscribe: reads the current delegate and builds the combined list.
            // CompareExchange installs the list only if d still holds the value read; otherwise
            // the loop retries with the newer list, so concurrent adds and removes are not lost.
            add
            {
                EventHandler handler;
                EventHandler currentHandler = d;
                do
                {
                    handler = currentHandler;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref d, handler3, handler);
                }
                while (currentHandler != handler);
            }

            // Same retry loop as add, using Delegate.Remove; removing a handler that is not
            // subscribed leaves the list as it was.
            remove
            {
                EventHandler handler;
                EventHandler currentHandler = d;
                do
                {
                    handler = currentHandler;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref d, handler3, handler);
                }
                while (currentHandler != handler);
            }
        }
        private EventHandler d;

        /// <summary>
        /// 触发选中状态发生改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        protected void OnSelectChanged(object sender, EventArgs e)
        {
            // Handlers run synchronously on the caller's thread, in subscription order.
            if (d != null)
                d(sender, e);
        }

        /// <summary>
        /// 克隆图元
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual object Clone()
        {
            // Shallow copy: value fields, including selection and lock state, are copied. The
            // clone shares the label Font, the StringFormat, both dictionaries, Parent and the
            // SelectChanged subscribers with the original.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// 指向parent的引用
        /// </summary>
        internal Objects.GraphicsList Parent;

        /// <summary>
        /// Rectangle，反序列化后为0,0,0,0，在draw事件中重新设置
        /// </summary>
        [XmlIgnore()]
        public System.Drawing.Rectangle rectangle;

        private RotateFlipType _RotateFlipType = RotateFlipType.RotateNoneFlipNone;

        /// <summary>
        /// 构造函数
        /// </summary>
        protected DrawObject()
        {
        }

        /// <summary>
        /// 获取图元对象对应的属性编辑器
        /// </summary>
        public virtual Editors.IDrawObjectEditor GetEditor() { 
            // Null means the object has no property editor; DrawText overrides this.
            return null;
        }

        #endregion

    }
}
