/*
 * Implements a text element whose bounds come from measuring its text. Draw measures the string
 * and stores the result in rectangleF, and the Rectangle getter, the four corner handles, HitTest
 * and IntersectsWith all read that stored box. Until Draw has run the box is empty at 0,0, so hit
 * tests find nothing. The displayed text can come from a data source column through the parent
 * list's document. Binary serialization goes through ISerializable with a fixed set of fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MapDraw.Objects.Editors;
using MapDrawFonts;
namespace MapDraw.Objects {
    /// <summary>
    /// 文本图元对象
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawText : DrawObject, System.Runtime.Serialization.ISerializable
    {

        #region 公共属性

        public enum TextDirection {
            Horizontal,
            Vertical
        }

        private System.Drawing.SizeF _sizeF;

        /// <summary>
        /// 文本的尺寸
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public System.Drawing.SizeF SizeF
        {
            get { return _sizeF; }
            set { _sizeF = value; }
        }

        /// <summary>
        /// 获得文字内容
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Text
        {
            // Parent and its parentDocument must be set before reading. When the document is bound
            // and ColumnName is set, design mode shows a placeholder (ColumnName Price gives
            // [Price]) and run mode reads the current record's value; otherwise the stored text is
            // returned. The setter always writes _text, which a bound object does not show.
            get {
                //如果绑定到数据
                if (Parent.parentDocument.IsDataBound()  && ColumnName != null) { 
                    //如果是数据编辑模式
                    if (Parent.parentDocument.DesignMode) {
                        return "[" + ColumnName + "]";
                    }
                    else {
                        //返回当前数据源指针的当前记录
                        return Parent.parentDocument.DataSource.GetValue(ColumnName);
                    }
                }else
                return _text; 
            }
            set { _text = value; }
        }

        private string _text = "text1";

        /// <summary>
        /// 字体
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [XmlIgnore]
        public Font Font
        {
            get { return LabelFont; }
            set { LabelFont = value; }
        }
        /// <summary>
        /// 字体名称
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FontName
        {
            // Unlike LabelFontName in the base, this returns Name even for a substituted font.
            get { return LabelFont.Name; }
            set
            {
                if (LabelFont.Name != value)
                {
                    LabelFont = MapDrawFonts.PrivateFonts.GetFont(value, LabelFont.Size, LabelFont.Style);
                }
            }
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public float FontSize
        {
            get { return LabelFont.Size; }
            set
            {
                if (LabelFont.Size != value)
                {
                    LabelFont = MapDrawFonts.PrivateFonts.GetFont(LabelFont.Name, value, LabelFont.Style);
                }
            }
        }
        /// <summary>
        /// 字体的样式
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public FontStyle FontStyle
        {
            get { return LabelFont.Style; }
            set { LabelFont = MapDrawFonts.PrivateFonts.GetFont(LabelFont.Name, LabelFont.Size, value); }
        }

        /// <summary>
        /// 文本位置
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public System.Drawing.PointF Location
        {
            get { return _location; }
            set { _location = value; }
        }
        private System.Drawing.PointF _location = new System.Drawing.PointF(0, 0);

        /// <summary>
        /// 返回标签矩形区域
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override Rectangle Rectangle
        {
            // Truncates the measured float box to integers, so a width of 45.7 becomes 45. Only
            // the getter is overridden, so assigning Rectangle writes the base field, which this
            // getter ignores.
            get
            {
                return new Rectangle((int)rectangleF.X, (int)rectangleF.Y, (int)rectangleF.Width, (int)rectangleF.Height);
            }
        }
        private RectangleF rectangleF = new RectangleF(0, 0, 0, 0);




        /// <summary>
        /// 文本方向
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public TextDirection Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }
        private TextDirection _Direction = TextDirection.Horizontal;


        private string _columnName;
        /// <summary>
        /// 赋予字段名
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                _columnName = value;
            }
        }

        #endregion

        #region 构造函数和重载

        public DrawText()
        {
            this.TypeEnum = DrawObjectTypeEnum.DrawText;
        }
        #endregion

        #region 公共方法 重载DrawObject对象类

        //IDrawObjectEditor
        public override IDrawObjectEditor GetEditor()
        {
            // Each call creates a new editor form.
            return new MapDraw.Objects.Editors.FrmTextEditor();
        }

        /// <summary>
        /// 绘制文本图元
        /// </summary>
        /// <param name="g"></param>
        /// <remarks></remarks>
        public override void Draw(System.Drawing.Graphics g)
        {

            // The default format aligns near, so the string starts at Location; Vertical switches
            // to a DirectionVertical layout.
            StringFormat strF = new StringFormat();
            if (Direction == TextDirection.Vertical)
                strF = new StringFormat(StringFormatFlags.DirectionVertical);

            Font dFont = LabelFontDraw;
            // Measures with Font at its stored size but draws with LabelFontDraw, which is smaller
            // when DrawFontZoom exceeds 1: a 12-point font at zoom 2 is drawn at 6 points inside a
            // box measured for 12. SizeF and the box are refreshed on every draw, so the bounds
            // follow changes to text and font.
            SizeF = g.MeasureString(Text, Font, Location, strF);

            rectangleF = new RectangleF(Location, SizeF);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // Color reports Gray while the object is edit-locked, so locked text is drawn grey.
            g.DrawString(Text, dFont, new SolidBrush(Color), rectangleF, strF);
        }

        /// <summary>
        /// 设置句柄
        /// </summary>
        /// <param name="handleNumber"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override Point GetHandle(int handleNumber)
        {
            // Corners run clockwise from top-left: 1 is top-left, 2 top-right, 3 bottom-right and
            // 4 bottom-left. Any other number keeps the initial top-left values.
            int x = Rectangle.X, y = Rectangle.Y;
            switch (handleNumber)
            {
                case 1:
                    x = Rectangle.X;
                    y = Rectangle.Y;
                    break;
                case 2:
                    x = Rectangle.Right;
                    y = Rectangle.Y;
                    break;
                case 3:
                    x = Rectangle.Right;
                    y = Rectangle.Bottom;
                    break;
                case 4:
                    x = Rectangle.X;
                    y = Rectangle.Bottom;
                    break;
            }
            return new Point(x, y);
        }
        /// <summary>
        /// 句柄计数，4个
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override int HandleCount
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// 检测鼠标指针位置
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override int HitTest(Point point)
        {
            // Handles are tested only when the text is selected, and before the body, so a click
            // on a corner of a selected text returns 1 to 4 rather than 0.
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }
            if (PointInObject(point))
                return 0;

            return -1;
        }

        /// <summary>
        /// 点与区域关系
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        protected override bool PointInObject(Point point)
        {
            return Rectangle.Contains(point);
        }

        /// <summary>
        /// 移动
        /// </summary>
        /// <param name="deltaX"></param>
        /// <param name="deltaY"></param>
        /// <remarks></remarks>
        public override void Move(int deltaX, int deltaY)
        {
            // Coordinates are truncated to whole numbers: Location (10.6, 5.2) moved by (3, 4)
            // becomes (13, 9).
            Location = new System.Drawing.PointF((int)(Location.X + deltaX), (float)(int)(Location.Y + deltaY));
        }

        /// <summary>
        /// 相交
        /// </summary>
        /// <param name="rectangle"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool IntersectsWith(Rectangle rectangle)
        {
            return (Rectangle.IntersectsWith(rectangle));
        }
        #endregion

        #region 二进制序列化

        /// <summary>
        /// 获取序列化信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <remarks></remarks>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Saves only these eight values; label settings, pen width, alignment and selection
            // are not written. Text is read through its getter, so Parent must be set, and a bound
            // object saves the placeholder or the current record value instead of _text.
            info.AddValue("TypeEnum", TypeEnum);
            info.AddValue("Text", Text);
            info.AddValue("Font", Font);
            info.AddValue("Color", Color);
            info.AddValue("Direction", Direction);
            info.AddValue("Location", Location);
            info.AddValue("SizeF", SizeF);
            info.AddValue("ColumnName", ColumnName);
        }

        /// <summary>
        /// 反序列化图元
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        /// <remarks></remarks>
        public DrawText(SerializationInfo info, StreamingContext context) : this()
        {
            // Chains to the default constructor, which sets TypeEnum before the saved value
            // overwrites it. The saved font is passed through PrivateFonts.GetFont before it is
            // assigned.
            TypeEnum = (DrawObjectTypeEnum)info.GetValue("TypeEnum", typeof(DrawObjectTypeEnum));
            Text = info.GetString("Text");
            Font = MapDrawFonts.PrivateFonts.GetFont((Font)info.GetValue("Font", typeof(Font)));
            Color = (System.Drawing.Color)info.GetValue("Color", typeof(System.Drawing.Color));
            Direction = (TextDirection)info.GetValue("Direction", typeof(TextDirection));
            Location = (PointF)info.GetValue("Location", typeof(PointF));
            SizeF = (SizeF)info.GetValue("SizeF", typeof(SizeF));
            ColumnName = info.GetString("ColumnName");
        }


        #endregion

    }
}
