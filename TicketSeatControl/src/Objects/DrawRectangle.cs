/*
 * Defines a rectangle shape for a seat-layout canvas that keeps its bounds in two forms: pixels in
 * _rectangle, and grid units (_Left, _Top, _Cols, _Rows) measured in multiples of CellSize.
 * SetRectangle, MoveHandleTo and Move convert pixels to grid units, while the grid-unit setters
 * and CellSizeChanged convert grid units back to pixels, so both forms stay in step whichever side
 * is edited. Draw paints the fill, background image, formatted label and border. HitTest,
 * GetHandle and MoveHandleTo implement eight resize handles. ISerializable stores the grid units
 * rather than pixels.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects.Editors;

namespace TicketSeatControl.Objects
{
	//矩形
	[Serializable, ComVisible(true)]
    public class DrawRectangle : DrawObject, ISerializable
	{
        /// <summary>
        /// Returns a fresh editor form on every call; nothing is cached between calls.
        /// </summary>
        public override TicketSeatControl.Objects.Editors.IDrawObjectEditor GetEditor()
        {
            return new TicketSeatControl.Objects.Editors.FrmRectangleEditor();
        }

        /// <summary>
        /// Position and size in grid cells, not pixels; fractional values are allowed, so 1.5
        /// columns is one and a half cells wide.
        /// </summary>
        public float _Top = 0;
        public float _Left = 0;
        public float _Rows = 1;
        public float _Cols = 1;
        public Image _BackGroundImage = null;

        public DrawRectangle()
            
		{
            TypeEnum = DrawObjectTypeEnum.DrawRectangle;
			IsGridView			= true;
			Text				= "矩形标注";
			TextFormat			= string.Empty;

			// Runs the pixel-to-grid conversion with whatever CellSize holds at this point; a zero
			// cell dimension makes the float division give infinity or NaN rather than throw.
			SetRectangle(0, 0, 1, 1);
			InitDrawStringFormat();
			
			Initialize();
		}
        public DrawRectangle(int x, int y, int width, int height,System.Drawing.Size cellSize)
            
        {
            TypeEnum = DrawObjectTypeEnum.DrawRectangle;
            // The cell size must be set before SetRectangle, because SetRectangle divides by it to
            // derive the grid units.
            _CellSize = cellSize;
            IsGridView = true;
            Text = "矩形标注";
            TextFormat = string.Empty;

            SetRectangle(x, y, width, height);
            InitDrawStringFormat();

            Initialize();
        }

  
        //初始化字体样式
        public void InitDrawStringFormat()
        {
            // Create string format.
            StringFormat format = new StringFormat(StringFormatFlags.FitBlackBox);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            DrawStringFormat = format;
        }

        //上边距
		public float Top
		{
			get { return _Top; }
			// The equality check avoids recomputing pixels when the value is unchanged; any real
			// change immediately rebuilds _rectangle from the grid units and the current CellSize.
			set 
			{
				if (_Top != value)
				{
					_Top = value;
					CellSizeChanged();
				}
			}
		}
        //左边距
        public float Left
        {
            get { return _Left; }
            set
            {
                if (_Left != value)
                {
                    _Left = value;
                    CellSizeChanged();
                }
            }
        }
        //几行
        public float Rows
        {
            get { return _Rows; }
            set
            {
                if (_Rows != value)
                {
                    _Rows = value; CellSizeChanged();
                }
            }
        }
        //几列
        public float Cols
        {
            get { return _Cols; }
            set
            {
                if (_Cols != value)
                {
                    _Cols = value; CellSizeChanged();
                }
            }
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public virtual Image BackGroundImage
        {
            get { return this._BackGroundImage; }
            set
            {
                // Compares by reference, so assigning the same Image instance again does nothing.
                if (_BackGroundImage != value)
                {
                    _BackGroundImage = value;
                    // A non-null image resizes the shape to the image's pixel size while keeping
                    // its top-left corner; clearing the image to null leaves the current size
                    // alone.
                    if (_BackGroundImage != null)
                        this.SetRectangle(this._rectangle.X, this._rectangle.Y, _BackGroundImage.Width, _BackGroundImage.Height);
                }
            }
        }

		/// <summary>
		/// Writes pixel bounds and derives grid units from them, e.g. CellSize 20x10 with (40, 30,
		/// 60, 20) gives Left 2, Top 3, Cols 3, Rows 2.
		/// </summary>
		public void SetRectangle(int x, int y, int width, int height)
		{
			_rectangle.X		= x;
			_rectangle.Y		= y;
			_rectangle.Width	= width;
			_rectangle.Height	= height;

            _Left = (float)x / (float)CellSize.Width;
            _Top = (float)y / (float)CellSize.Height;
            _Cols = (float)width / (float)CellSize.Width;
            _Rows = (float)height / (float)CellSize.Height;
		}

        //改变大小
		public override void CellSizeChanged()
		{
			// Rebuilds pixel bounds from grid units, truncating toward zero; with Left 2, Top 3,
			// Cols 3, Rows 2 and a new CellSize of 40x20 the result is (80, 60, 120, 40).
			_rectangle = new Rectangle((int)(this.Left * CellSize.Width), (int)(this.Top * CellSize.Height), (int)(this.Cols * CellSize.Width), (int)(this.Rows * CellSize.Height));
		}

        //绘图
		public override void Draw(Graphics g)
		{
            if (IsFill)
            {
                // FillColorTransparent supplies the alpha channel (0 to 255) laid over FillColor's
                // RGB.
                g.FillRectangle(new SolidBrush(Color.FromArgb(System.Convert.ToInt32(FillColorTransparent), FillColor)), GetNormalizedRectangle(Rectangle));
            }
            if (BackGroundImage != null)
            {
              
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The whole source image is scaled into Rectangle, so an image whose size differs
                // from the bounds is stretched.
                g.DrawImage(
                    this.BackGroundImage,
                    Rectangle
                        , new Rectangle(0, 0, BackGroundImage.Width, BackGroundImage.Height), GraphicsUnit.Pixel
                    );

             
            }

            if (LabelVisible)
            {

                SizeF stringSize = g.MeasureString(Text, TextFont, this.CenterPoint, DrawStringFormat);
                RectangleF labelRectangle = new RectangleF(new PointF(CenterPoint.X - stringSize.Width / 2, CenterPoint.Y - stringSize.Height / 2), stringSize);

                // Formatting is chosen in order: a "[S]" placeholder is replaced by Text;
                // otherwise a format containing "#" treats Text as a number, e.g. "1234.5" with
                // "#,##0.00" becomes "1,234.50"; otherwise Text is parsed as a date and the
                // brackets are stripped from the format, so "[yyyy-MM-dd]" becomes "yyyy-MM-dd".
                string sText = Text;
                if (TextFormat.Contains("[S]"))
                {
                    sText = TextFormat.Replace("[S]", sText);
                }
                else
                {
                    if (TextFormat.Contains("#"))
                    {
                        try
                        {
                            decimal m = System.Convert.ToDecimal(sText);
                            sText = string.Format("{0:" + TextFormat + "}", m);
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            DateTime d = System.Convert.ToDateTime(sText);
                            sText = d.ToString(TextFormat.Replace("[", "").Replace("]", ""));

                        }
                        catch { }
                    }
                } 

                #region 旋转

                // At angle zero the text is laid out directly in the bounds; any other angle goes
                // through DrawRotateText with the same bounds and format.
                if (TextRotationAngle == 0)
                {
                    g.DrawString(sText, TextFont, new SolidBrush(FontColor), Rectangle, DrawStringFormat);

                }
                else
                {
                    DrawRotateText rotate = new DrawRotateText();
                    rotate.Graphics = g;
                    rotate.DrawString(sText, TextFont, new SolidBrush(FontColor), Rectangle, DrawStringFormat, TextRotationAngle);
                }

                #endregion
            }

            // A pen width of zero or less draws no border at all.
            if (PenWidth > 0)
            {
                Pen pen = new Pen(BorderColor, PenWidth);
                g.DrawRectangle(pen, Rectangle );
                pen.Dispose();
            }
		}

		public override int HandleCount
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// Handles run clockwise from the top-left: 1 top-left, 2 top-middle, 3 top-right, 4
		/// right-middle, 5 bottom-right, 6 bottom-middle, 7 bottom-left, 8 left-middle. Any other
		/// number falls back to the top-left corner.
		/// </summary>
		public override Point GetHandle(int handleNumber)
		{
			int x, y, xCenter, yCenter;

			xCenter = Rectangle.X + Rectangle.Width/2;
			yCenter = Rectangle.Y + Rectangle.Height/2;
			x = Rectangle.X;
			y = Rectangle.Y;

			switch (handleNumber)
			{
				case 1:
					x = Rectangle.X;
					y = Rectangle.Y;
					break;
				case 2:
					x = xCenter;
					y = Rectangle.Y;
					break;
				case 3:
					x = Rectangle.Right;
					y = Rectangle.Y;
					break;
				case 4:
					x = Rectangle.Right;
					y = yCenter;
					break;
				case 5:
					x = Rectangle.Right;
					y = Rectangle.Bottom;
					break;
				case 6:
					x = xCenter;
					y = Rectangle.Bottom;
					break;
				case 7:
					x = Rectangle.X;
					y = Rectangle.Bottom;
					break;
				case 8:
					x = Rectangle.X;
					y = yCenter;
					break;
			}

			return new Point(x, y);
		}

		/// <summary>
		/// Returns a handle number from 1 to 8, 0 for the body, or -1 for a miss. Handles are
		/// tested only while the shape is selected, and before the body, so a handle that overlaps
		/// the interior takes priority.
		/// </summary>
		public override int HitTest(Point point)
		{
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

		protected override bool PointInObject(Point point)
		{
			return Rectangle.Contains(point);
		}

		public override Cursor GetHandleCursor(int handleNumber)
		{
			// Diagonally opposite corners share a cursor, and so do opposite edge handles,
			// matching the handle order in GetHandle.
			switch (handleNumber)
			{
				case 1:
					return Cursors.SizeNWSE;
				case 2:
					return Cursors.SizeNS;
				case 3:
					return Cursors.SizeNESW;
				case 4:
					return Cursors.SizeWE;
				case 5:
					return Cursors.SizeNWSE;
				case 6:
					return Cursors.SizeNS;
				case 7:
					return Cursors.SizeNESW;
				case 8:
					return Cursors.SizeWE;
				default:
					return Cursors.Default;
			}
		}

		/// <summary>
		/// Edge handles move a single side. Corner handles move both adjacent sides by the same
		/// number of pixels, taken from the smaller of the two drag offsets.
		/// </summary>
		public override void MoveHandleTo(Point point, int handleNumber)
		{
			int left = Rectangle.Left;
			int top = Rectangle.Top;
			int right = Rectangle.Right;
			int bottom = Rectangle.Bottom;
			int deltaX = 0;
			int deltaY = 0;

			switch (handleNumber)
			{
				// Example: left and top are 100 and the point is (80, 90), so deltaX is 20 and
				// deltaY is 10. The else branch runs, giving left 90 and top 90, so both sides
				// grow by 10.
				case 1:
					// Left, Top.
					deltaX = left - point.X;
					deltaY = top - point.Y;

					if (deltaX < deltaY)
					{
						left = point.X;
						top -= deltaX;
					}
					else
					{
						left -= deltaY;
						top = point.Y;
					}
					break;
				case 2:
					// Center, Top.
					top = point.Y;
					break;
				case 3:
					// Right, Top.
					deltaX = point.X - right;
					deltaY = top - point.Y;

					if (deltaX < deltaY)
					{
						right = point.X;
						top -= deltaX;

					}
					else
					{
						right += deltaY;
						top = point.Y;
					}
					break;
				case 4:
					// Right, Center.
					right = point.X;
					break;
				case 5:
					// Right, Bottom.
					deltaX = point.X - right;
					deltaY = point.Y - bottom;

					if (deltaX < deltaY)
					{
						right = point.X;
						bottom += deltaX;

					}
					else
					{
						right += deltaY;
						bottom = point.Y;
					}
					break;
				case 6:
					// Center, Bottom.
					bottom = point.Y;
					break;
				case 7:
					// Left, Bottom.
					deltaX = left - point.X;
					deltaY = point.Y - bottom;

					if (deltaX < deltaY)
					{
						left = point.X;
						bottom += deltaX;

					}
					else
					{
						left -= deltaY;
						bottom = point.Y;
					}
					break;
				case 8:
					// Left, Center.
					left = point.X;
					break;
			}
			// Width or height goes negative when a side is dragged past its opposite side;
			// Normalize or GetNormalizedRectangle swaps the corners back. The grid units are
			// recomputed here as well.
			SetRectangle(left, top, right - left, bottom - top);
            

		}

		public override bool IntersectsWith(Rectangle rectangle)
		{
			return Rectangle.IntersectsWith(rectangle);
		}

		/// <summary>
		/// Only the position changes, so only Left and Top are recomputed; Cols and Rows stay
		/// valid.
		/// </summary>
		public override void Move(int deltaX, int deltaY)
		{
			_rectangle.X += deltaX;
			_rectangle.Y += deltaY;
            _Left = (float)_rectangle.X / (float)CellSize.Width;
            _Top = (float)_rectangle.Y / (float)CellSize.Height;
        }

		public override void Dump()
		{
			 base.Dump();

			Trace.WriteLine("rectangle.X = " 
				+ Rectangle.X.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("rectangle.Y = " 
				+ Rectangle.Y.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("rectangle.Width = " 
				+ Rectangle.Width.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("rectangle.Height = " 
				+ Rectangle.Height.ToString(CultureInfo.InvariantCulture));
		}

		public override void Normalize()
		{
			Rectangle = GetNormalizedRectangle(Rectangle);
		}

		/// <summary>
		/// Swaps coordinates so width and height are never negative, e.g. (50, 40) and (10, 20)
		/// give (10, 20, 40, 20).
		/// </summary>
		public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
		{
			int temp;

			if (x2 < x1)
			{
				temp = x2;
				x2 = x1;
				x1 = temp;
			}
			if (y2 < y1)
			{
				temp = y2;
				y2 = y1;
				y1 = temp;
			}
			return new Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		public static Rectangle GetNormalizedRectangle(Point p1, Point p2)
		{
			return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
		}

		public static Rectangle GetNormalizedRectangle(Rectangle r)
		{
			return GetNormalizedRectangle(r.X, r.Y, r.X + r.Width, r.Y + r.Height);
		}
        /// <summary>
        /// Saves grid units, not pixel bounds, so a loaded shape takes its pixel size from whatever
        /// cell size is applied to it. The key names here must match those read by the
        /// deserializing constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TypeEnum", TypeEnum);
            info.AddValue("DbEnum", DbEnum);

            info.AddValue("ObjectId", ObjectId);
            info.AddValue("UnionObjectID", UnionObjectID);
            info.AddValue("Cols", this.Cols);
            info.AddValue("Rows", this.Rows);
            info.AddValue("Left", this.Left);
            info.AddValue("Top", this.Top);

            info.AddValue("Alignment", Alignment);
            info.AddValue("LineAlignment", LineAlignment);

            info.AddValue("FillColor", FillColor);

            info.AddValue("FillColorTransparent", FillColorTransparent);
            info.AddValue("IsFill", IsFill);

            info.AddValue("FontColor", FontColor);

            info.AddValue("TextFont", TextFont);
            info.AddValue("Text", Text);
            info.AddValue("LinkUrl", LinkUrl);
            info.AddValue("TextFormat", TextFormat);
            info.AddValue("LabelVisible", LabelVisible);

            info.AddValue("BackGroundImage", this.BackGroundImage);

            info.AddValue("PenWidth", PenWidth);

            info.AddValue("BorderColor", BorderColor);
            
            info.AddValue("TextRotationAngle", TextRotationAngle);
        }
        /// <summary>
        /// Chains to the parameterless constructor for defaults, then overwrites the fields. Grid
        /// units are written to the backing fields, bypassing the setters, so CellSizeChanged is
        /// not triggered during loading.
        /// </summary>
        public DrawRectangle(SerializationInfo info, StreamingContext context)
          
            :this()
        { 
            TypeEnum = (DrawObjectTypeEnum)info.GetValue("TypeEnum",typeof(DrawObjectTypeEnum));
            DbEnum = (DbTypeEnum)info.GetValue("DbEnum", typeof(DbTypeEnum));
            ObjectId = info.GetInt32("ObjectId");
            UnionObjectID = info.GetInt32("UnionObjectID");
            this._Cols = info.GetSingle("Cols");
            this._Rows = info.GetSingle("Rows");
            this._Left = info.GetSingle("Left");
            this._Top = info.GetSingle("Top");

            Alignment = (StringAlignment)info.GetValue("Alignment", typeof(StringAlignment));

            LineAlignment = (StringAlignment)info.GetValue("LineAlignment", typeof(StringAlignment));
      
            FillColor=(Color)info.GetValue("FillColor", typeof(Color));
            FillColorTransparent = info.GetByte("FillColorTransparent");
            IsFill = info.GetBoolean("IsFill");

            FontColor = (Color)info.GetValue("FontColor", typeof(Color));

            TextFont = (Font)info.GetValue("TextFont", typeof(Font));
            Text = info.GetString("Text");
            LinkUrl = info.GetString("LinkUrl");
            TextFormat = info.GetString("TextFormat");
            LabelVisible = info.GetBoolean("LabelVisible");
            _BackGroundImage = (Image)info.GetValue("BackGroundImage", typeof(Image));
            PenWidth = info.GetInt32("PenWidth");
            // When the stream has no readable BorderColor entry, the border takes the font color
            // instead of failing the whole load.
            try
            {
                BorderColor = (Color)info.GetValue("BorderColor", typeof(Color));
            }
            catch (Exception)
            {
                BorderColor = FontColor;
            }
            TextRotationAngle = info.GetSingle("TextRotationAngle");
        }

        
	}
}
