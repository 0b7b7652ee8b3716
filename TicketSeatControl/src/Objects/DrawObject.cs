using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// Base of every shape drawn over the seat grid. Position is kept in pixels (_rectangle) and,
    /// by the shapes that need it, in grid cells; CellSize links the two. Each shape writes its
    /// own fields when serialized (ISerializable), so the base holds no serialization code.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public abstract class DrawObject : ICloneable
    {
        #region Members
        private DrawObjectTypeEnum _TypeEnum = DrawObjectTypeEnum.DrawObject;
        private DbTypeEnum _DbEnum = DbTypeEnum.None;
        private int _ObjectId = 0;
        private int _UnionObjectID = 0;

        private string _Text = string.Empty;
        private string _TextFormat = string.Empty;
        private string _LinkUrl = string.Empty;
        private bool _LabelVisible = true;
        private Font _TextFont = new Font("宋体", 9, FontStyle.Regular);
        private Color _FontColor = Color.Black;
        private Color _BackColor = Color.Transparent;
        private Color _BorderColor = Color.Black;
        private byte _LabelBackColorTransparent = 100;
        private bool _IsFill = true;
        private Color _FillColor = Color.White;
        private byte _FillColorTransparent = 100;
        private int _PenWidth = 1;
        private float _TextRotationAngle = 0f;
        private StringAlignment _Alignment = StringAlignment.Center;
        private StringAlignment _LineAlignment = StringAlignment.Center;
        [NonSerialized]
        private StringFormat _DrawStringFormat = new StringFormat();
        private bool _IsGridView = true;

        private bool selected = false;
        private bool selectedTarget = false;
        private bool cut = false;

        /// <summary>
        /// Size of one grid cell in pixels. Shapes created before the grid gives its size start
        /// with one pixel per cell.
        /// </summary>
        protected Size _CellSize = new Size(1, 1);

        /// <summary>
        /// Pixel rectangle of the shape; Document's align and size commands write it directly.
        /// </summary>
        public Rectangle _rectangle;

        private static Color lastUsedColor = Color.Black;
        private static int lastUsedPenWidth = 1;
        #endregion

        protected DrawObject()
        {
        }

        #region Properties
        public DrawObjectTypeEnum TypeEnum
        {
            get { return _TypeEnum; }
            set { _TypeEnum = value; }
        }

        public DbTypeEnum DbEnum
        {
            get { return _DbEnum; }
            set { _DbEnum = value; }
        }

        public int ObjectId
        {
            get { return _ObjectId; }
            set { _ObjectId = value; }
        }

        public int UnionObjectID
        {
            get { return _UnionObjectID; }
            set { _UnionObjectID = value; }
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public string TextFormat
        {
            get { return _TextFormat; }
            set { _TextFormat = value; }
        }

        public string LinkUrl
        {
            get { return _LinkUrl; }
            set { _LinkUrl = value; }
        }

        public bool LabelVisible
        {
            get { return _LabelVisible; }
            set { _LabelVisible = value; }
        }

        public Font TextFont
        {
            get { return _TextFont; }
            set { _TextFont = value; }
        }

        public Color FontColor
        {
            get { return _FontColor; }
            set { _FontColor = value; }
        }

        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }

        /// <summary>
        /// Outline colour; a shape marked cut draws gray.
        /// </summary>
        public Color BorderColor
        {
            get { return cut ? Color.Gray : _BorderColor; }
            set { _BorderColor = value; }
        }

        public byte LabelBackColorTransparent
        {
            get { return _LabelBackColorTransparent; }
            set { _LabelBackColorTransparent = value; }
        }

        public bool IsFill
        {
            get { return _IsFill; }
            set { _IsFill = value; }
        }

        public Color FillColor
        {
            get { return _FillColor; }
            set { _FillColor = value; }
        }

        /// <summary>
        /// Alpha of the fill, 0 to 255.
        /// </summary>
        public byte FillColorTransparent
        {
            get { return _FillColorTransparent; }
            set { _FillColorTransparent = value; }
        }

        public int PenWidth
        {
            get { return _PenWidth; }
            set { _PenWidth = value; }
        }

        public float TextRotationAngle
        {
            get { return _TextRotationAngle; }
            set { _TextRotationAngle = value; }
        }

        public StringAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; }
        }

        public StringAlignment LineAlignment
        {
            get { return _LineAlignment; }
            set { _LineAlignment = value; }
        }

        /// <summary>
        /// The format the label is drawn with; each read takes Alignment and LineAlignment.
        /// </summary>
        public StringFormat DrawStringFormat
        {
            get
            {
                if (_DrawStringFormat == null)
                    _DrawStringFormat = new StringFormat();
                _DrawStringFormat.Alignment = _Alignment;
                _DrawStringFormat.LineAlignment = _LineAlignment;
                return _DrawStringFormat;
            }
            set
            {
                _DrawStringFormat = value;
                _Alignment = value.Alignment;
                _LineAlignment = value.LineAlignment;
            }
        }

        /// <summary>
        /// True when the shape keeps to the grid: its size follows the cell size.
        /// </summary>
        public bool IsGridView
        {
            get { return _IsGridView; }
            set { _IsGridView = value; }
        }

        /// <summary>
        /// Setting it always rebuilds the pixel position from the grid position, since a shape
        /// read from a stream has only the latter.
        /// </summary>
        public Size CellSize
        {
            get { return _CellSize; }
            set
            {
                _CellSize = value;
                CellSizeChanged();
            }
        }

        public virtual Rectangle Rectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; }
        }

        public virtual PointF CenterPoint
        {
            get { return new PointF(Rectangle.X + Rectangle.Width / 2f, Rectangle.Y + Rectangle.Height / 2f); }
        }

        public bool Selected
        {
            get { return selected; }
        }

        public bool SelectedTarget
        {
            get { return selectedTarget; }
        }

        public bool Cut
        {
            get { return cut; }
        }

        public virtual int HandleCount
        {
            get { return 0; }
        }

        public static Color LastUsedColor
        {
            get { return lastUsedColor; }
            set { lastUsedColor = value; }
        }

        public static int LastUsedPenWidth
        {
            get { return lastUsedPenWidth; }
            set { lastUsedPenWidth = value; }
        }
        #endregion

        #region State
        /// <summary>
        /// Raises SelectChanged only on a real change.
        /// </summary>
        public void SetSelectedState(bool value)
        {
            if (value != selected)
            {
                selected = value;
                if (!value)
                    selectedTarget = false;
                OnSelectChanged(this, EventArgs.Empty);
            }
        }

        public void SetSelectedTargetState(bool value)
        {
            if (value != selectedTarget)
            {
                selectedTarget = value;
                OnSelectChanged(this, EventArgs.Empty);
            }
        }

        public void SetCutState(bool value)
        {
            cut = value;
        }

        [field: NonSerialized]
        public event EventHandler SelectChanged;

        protected void OnSelectChanged(object sender, EventArgs e)
        {
            EventHandler handler = SelectChanged;
            if (handler != null)
                handler(sender, e);
        }
        #endregion

        #region Virtual methods
        public virtual void Draw(Graphics g)
        {
        }

        public virtual Point GetHandle(int handleNumber)
        {
            return new Point(0, 0);
        }

        /// <summary>
        /// A 7 by 7 square centred on the handle.
        /// </summary>
        public virtual Rectangle GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(handleNumber);
            return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
        }

        /// <summary>
        /// Handles of a selected shape: black squares, white ones for the align target.
        /// </summary>
        public virtual void DrawTracker(Graphics g)
        {
            if (!Selected)
                return;
            using (SolidBrush brush = new SolidBrush(SelectedTarget ? Color.White : Color.Black))
            using (Pen pen = new Pen(Color.Black))
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    g.FillRectangle(brush, GetHandleRectangle(i));
                    if (SelectedTarget)
                        g.DrawRectangle(pen, GetHandleRectangle(i));
                }
            }
        }

        /// <summary>
        /// Handle number above 0, 0 for the body, -1 for a miss.
        /// </summary>
        public virtual int HitTest(Point point)
        {
            return -1;
        }

        protected virtual bool PointInObject(Point point)
        {
            return false;
        }

        public virtual Cursor GetHandleCursor(int handleNumber)
        {
            return Cursors.Default;
        }

        public virtual bool IntersectsWith(Rectangle rectangle)
        {
            return false;
        }

        public virtual void Move(int deltaX, int deltaY)
        {
        }

        public virtual void MoveHandleTo(Point point, int handleNumber)
        {
        }

        public virtual void Normalize()
        {
        }

        /// <summary>
        /// Rebuilds the pixel position after CellSize changed.
        /// </summary>
        public virtual void CellSizeChanged()
        {
        }

        public virtual Editors.IDrawObjectEditor GetEditor()
        {
            return null;
        }

        public virtual void Dump()
        {
            Trace.WriteLine("");
            Trace.WriteLine(GetType().Name);
            Trace.WriteLine("Selected = " + selected.ToString(CultureInfo.InvariantCulture));
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Takes the outline colour and pen width last used.
        /// </summary>
        protected void Initialize()
        {
            _BorderColor = lastUsedColor;
            _PenWidth = lastUsedPenWidth;
        }
        #endregion
    }
}
