/*
 * Implements a rectangle drawing object. It draws an optional fill, an optional formatted label
 * and an outline, and it supports editor hit-testing and resizing through eight handles. The
 * geometry lives in the inherited Rectangle/rectangle state: SetRectangle, MoveHandleTo and Move
 * write it directly without normalizing, and Normalize fixes inverted sizes afterwards. Draw uses
 * the same state for painting, while GetHandle, HitTest and PointInObject read it for mouse
 * interaction. GetObjectData writes the properties under fixed names. The serialization
 * constructor first runs the parameterless constructor, then reads those names back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Diagnostics;
using MapDraw.Objects.Editors;
using System.Globalization;

namespace MapDraw.Objects
{

    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawRectangle : DrawObject, ISerializable
    {

        #region "Property Definition"

        /// <summary>
        /// Only CenterPoint uses this field, and it overwrites the field on every read, so anything
        /// stored here does not survive the next get.
        /// </summary>
        private PointF _locationCenter = new PointF(0, 0);
        public PointF CenterPoint
        {
            get
            {
                // Integer division happens before the conversion to float. With X = 10 and Width =
                // 5, the centre X is 12, not 12.5.
                _locationCenter.X = Rectangle.X + (Rectangle.Width / 2);
                _locationCenter.Y = Rectangle.Y + (Rectangle.Height / 2);
                return _locationCenter;
            }
        }

        #endregion

        #region "Constructors"

        public DrawRectangle()
            : base()
        {
            this.TypeEnum = DrawObjectTypeEnum.DrawRectangle;
            // A new object starts as a 1x1 rectangle at the origin, so it has a non-zero size
            // until it is resized.
            SetRectangle(0, 0, 1, 1);
            this.InitDrawStringFormat();
            this.Initialize();
        }

        public DrawRectangle(int x, int y, int width, int height)
        {
            this.TypeEnum = DrawObjectTypeEnum.DrawRectangle;
            this.rectangle.X = x;
            this.rectangle.Y = y;
            this.rectangle.Width = width;
            this.rectangle.Height = height;
            // The string format is created before Initialize, in the same order as the
            // parameterless constructor.
            this.InitDrawStringFormat();
            this.Initialize();
        }

        #endregion

        #region "Public methods"

        /// <summary>
        /// Replaces the label StringFormat and resets both alignments to Center, so any alignment
        /// set earlier is overwritten when this runs.
        /// </summary>
        public void InitDrawStringFormat()
        {
            this.DrawStringFormat = new StringFormat(StringFormatFlags.FitBlackBox);
            Alignment = StringAlignment.Center;
            LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// Draws the rectangle.
        /// </summary>
        /// <param name="g">The g.</param>
        public override void Draw(Graphics g)
        {
            // These rendering hints are set on the caller's Graphics and are not restored
            // afterwards.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // For the image, QR-code and 128-code type values, this method skips the fill and
            // outline, and only the label step runs.
            bool isSpecialDraw = false;
            if (TypeEnum == DrawObjectTypeEnum.DrawImage
                || TypeEnum == DrawObjectTypeEnum.DrawQRCode || TypeEnum == DrawObjectTypeEnum.Draw128Code)
            {
                isSpecialDraw = true;
            }
            if (!isSpecialDraw)
            {
                if (IsFill)
                {
                    // The alpha comes from FillColorTransparent and the colour from FillColor. The
                    // normalized rectangle is used so that a rectangle with negative width or
                    // height still paints.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(Convert.ToInt32(FillColorTransparent), FillColor)), GetNormalizedRectangle(Rectangle));
                }
            }

            if (LabelVisible)
            {
                // The format is applied in priority order. An "[S]" placeholder takes the raw text
                // first. Otherwise a "#" means a numeric format, and anything else is tried as a
                // date format. For example, format "Total: [S]" with text "42" gives "Total: 42".
                // If parsing fails, the raw text stays.
                string strDraw = LabelText;
                if (LabelTextFormat.Contains("[S]"))
                {
                    strDraw = LabelTextFormat.Replace("[S]", strDraw);
                }
                else
                {
                    if (LabelTextFormat.Contains("#"))
                    {
                        try
                        {
                            // Non-numeric text makes the conversion throw. The empty catch then
                            // leaves the label as the unformatted text.
                            decimal dTmp = Convert.ToDecimal(strDraw);
                            // The format is spliced into a composite format string. With
                            // "#,##0.00" and text "1234.5", the current culture renders it as
                            // 1,234.50 or its local equivalent.
                            strDraw = string.Format("{0:" + LabelTextFormat + "}", dTmp);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        try
                        {

                            // Square brackets are stripped before use, so a format such as
                            // "[yyyy-MM-dd]" is applied as "yyyy-MM-dd". If the text is not a
                            // parsable date, it is kept as is.
                            strDraw = Convert.ToDateTime(strDraw).ToString(LabelTextFormat.Replace("[", "").Replace("]", ""));
                        }
                        catch
                        {

                        }
                    }
                }


                // Without rotation, the text is laid out and wrapped inside Rectangle using
                // DrawStringFormat.
                if (RotateFlipType == RotateFlipType.RotateNoneFlipNone)
                {
                    g.DrawString(strDraw, LabelFontDraw, new SolidBrush(LabelColor), Rectangle, DrawStringFormat);
                }
                else
                {
                    // Only the three pure rotations map to an angle. Any value not listed here,
                    // including the flip variants, falls to the default of 0 degrees.
                    var emAngle = 0f;
                    switch (RotateFlipType)
                    {
                        case RotateFlipType.Rotate90FlipNone:
                            emAngle = 90;
                            break;
                        case RotateFlipType.Rotate180FlipNone:
                            emAngle = 180;
                            break;
                        case RotateFlipType.Rotate270FlipNone:
                            emAngle = 270;
                            break;
                        default: emAngle = 0f;
                            break;
                    }
                    // The DrawRotateText helper is bound to the same Graphics and is given the
                    // rotation angle along with the usual text arguments.
                    DrawRotateText drawObj = new DrawRotateText();
                    drawObj.Graphics = g;
                    drawObj.DrawString(strDraw, LabelFontDraw, new SolidBrush(LabelColor), Rectangle, DrawStringFormat, emAngle);

                }
            }
            if (!isSpecialDraw)
            {
                // This is Color struct equality, so only Color.Transparent itself suppresses the
                // border. A colour built with zero alpha but not named Transparent still goes
                // through to the pen.
                if (Color != Color.Transparent)
                {
                    Pen pen = new Pen(Color, PenWidth); ;
                    // The outline uses the raw Rectangle, unlike the fill, which uses the
                    // normalized rectangle.
                    g.DrawRectangle(pen, Rectangle);
                    pen.Dispose();
                }
            }

        }

        #endregion

        #region "Protected methods"

        /// <summary>
        /// Writes the field as given, with no normalization. MoveHandleTo relies on this and can
        /// leave a negative width or height here.
        /// </summary>
        protected void SetRectangle(int x, int y, int width, int height)
        {
            rectangle.X = x;
            rectangle.Y = y;
            rectangle.Width = width;
            rectangle.Height = height;
        }

        #endregion

        #region "DrawObject methods"

        /// <summary>
        /// Handles run clockwise from 1 at the top-left corner: 2 is top-middle, 3 top-right, 4
        /// right-middle, 5 bottom-right, 6 bottom-middle, 7 bottom-left and 8 left-middle.
        /// </summary>
        public override int HandleCount
        {
            get { return 8; }
        }

        /// <summary>
        /// For Rectangle (10, 20, 100, 50), handle 2 is at (60, 20) and handle 5 is at (110, 70). A
        /// number outside 1..8 falls through and returns the top-left point.
        /// </summary>
        public override Point GetHandle(int handleNumber)
        {
            int x, y;
            int xCenter = Rectangle.X + Rectangle.Width / 2;
            int yCenter = Rectangle.Y + Rectangle.Height / 2;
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
        /// hit test. Return value: -1 - no hit 0 - hit anywhere 1..handleCount - handle hit
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>Hit test result</returns>
        public override int HitTest(Point point)
        {
            // Handles are tested only while selected, and before the body, so a click on a handle
            // that lies over the rectangle returns the handle number rather than 0.
            int i;

            if (Selected)
            {
                for (i = 1; i <= HandleCount; i++)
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
            // Rectangle.Contains excludes the right and bottom edges. It also returns false for a
            // rectangle with negative width or height, so an un-normalized object cannot be hit
            // through its body.
            return Rectangle.Contains(point);
        }

        /// <summary>
        /// Cursors match the handle layout of GetHandle: corners get diagonal arrows, top and
        /// bottom get vertical arrows, and the sides get horizontal arrows.
        /// </summary>
        public override Cursor GetHandleCursor(int handleNumber)
        {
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
        /// Edge handles move a single edge to the pointer. Corner handles move both adjacent edges
        /// by the same amount, namely the smaller of the two signed distances from the pointer to
        /// those edges. For example, with left = 10, top = 10 and the pointer at (0, 4), handle 1
        /// gets d1 = 10 and d2 = 6. The else branch applies, giving left = 4 and top = 4.
        /// </summary>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            int left = Rectangle.Left;
            int right = Rectangle.Right;
            int top = Rectangle.Top;
            int bottom = Rectangle.Bottom;
            int d1 = 0, d2 = 0;

            switch (handleNumber)
            {
                case 1:
                    d1 = left - point.X;
                    d2 = top - point.Y;
                    if (d1 < d2)
                    {
                        left = point.X;
                        top -= d1;
                    }
                    else
                    {
                        left -= d2;
                        top = point.Y;
                    }
                    break;
                case 2:
                    top = point.Y;
                    break;
                case 3:
                    // This mirrors case 1 for the top-right corner: the x distance is measured
                    // outward past the right edge, and the y distance upward past the top edge.
                    d1 = point.X - right;
                    d2 = top - point.Y;
                    if (d1 < d2)
                    {
                        right = point.X;
                        top -= d1;
                    }
                    else
                    {
                        right += d2;
                        top = point.Y;
                    }
                    break;
                case 4:
                    right = point.X;
                    break;
                case 5:
                    // For the bottom-right corner, both distances are measured outward, to the
                    // right of and below the current edges.
                    d1 = point.X - right;
                    d2 = point.Y - bottom;
                    if (d1 < d2)
                    {
                        right = point.X;
                        bottom += d1;
                    }
                    else
                    {
                        right += d2;
                        bottom = point.Y;
                    }
                    break;
                case 6:
                    bottom = point.Y;
                    break;
                case 7:
                    // For the bottom-left corner, the x distance is measured leftward of the left
                    // edge, and the y distance downward past the bottom edge.
                    d1 = left - point.X;
                    d2 = point.Y - bottom;
                    if (d1 < d2)
                    {
                        left = point.X;
                        bottom += d1;
                    }
                    else
                    {
                        left -= d2;
                        bottom = point.Y;
                    }
                    break;
                case 8:
                    left = point.X;
                    break;
            }
            // Dragging past the opposite edge produces a negative width or height here. That stays
            // until Normalize is called.
            SetRectangle(left, top, right - left, bottom - top);
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            return Rectangle.IntersectsWith(rectangle);
        }

        public override void Move(int deltaX, int deltaY)
        {
            // The move shifts the field in place and keeps the size unchanged.
            rectangle.X += deltaX;
            rectangle.Y += deltaY;
        }

        public override void Dump()
        {
            base.Dump();
            // Values are written with the invariant culture, so the trace output is the same on
            // any locale.
            Trace.WriteLine("rectangle.X = " + Rectangle.X.ToString(CultureInfo.InvariantCulture));
            Trace.WriteLine("rectangle.Y = " + Rectangle.Y.ToString(CultureInfo.InvariantCulture));
            Trace.WriteLine("rectangle.Width = " + Rectangle.Width.ToString(CultureInfo.InvariantCulture));
            Trace.WriteLine("rectangle.Height = " + Rectangle.Height.ToString(CultureInfo.InvariantCulture));
        }

        public override void Normalize()
        {
            // For example, (50, 40, -20, -10) has corners (50, 40) and (30, 30). After swapping,
            // it becomes (30, 30, 20, 10).
            Rectangle = GetNormalizedRectangle(Rectangle);
        }

        #endregion

        #region "Helper methods"

        /// <summary>
        /// Create normalized Rectangle.
        /// </summary>
        /// <param name="x1">The x1.</param>
        /// <param name="y1">The y1.</param>
        /// <param name="x2">The x2.</param>
        /// <param name="y2">The y2.</param>
        /// <returns>Normalized Rectangle</returns>
        public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
        {
            // The corners are swapped per axis, so the result always has a non-negative width and
            // height whatever order the points came in.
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

        /// <summary>
        /// Create normalized Rectangle.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <returns>Normalized Rectangle</returns>
        public static Rectangle GetNormalizedRectangle(Point p1, Point p2)
        {
            return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// Create normalized Rectangle.
        /// </summary>
        /// <param name="r">The r.</param>
        /// <returns>Normalized Rectangle</returns>
        public static Rectangle GetNormalizedRectangle(Rectangle r)
        {
            // The second corner is derived from the width and height, so a rectangle with negative
            // size is flipped into a positive one.
            return GetNormalizedRectangle(r.X, r.Y, r.X + r.Width, r.Y + r.Height);
        }


        #endregion

        #region "Serialization"

        /// <summary>
        /// Every value is stored under a fixed name that the serialization constructor reads back.
        /// The two regex dictionaries are written only for the DrawRectangleDBTextRegex type,
        /// matching the condition on the reading side.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TypeEnum", TypeEnum);
            info.AddValue("DataPropertyName", DataPropertyName);
            info.AddValue("Alignment", Alignment);
            info.AddValue("LineAlignment", LineAlignment);
            info.AddValue("FillColor", FillColor);
            info.AddValue("FillColorTransparent", FillColorTransparent);
            info.AddValue("IsFill", IsFill);
            info.AddValue("LabelBackColor", LabelBackColor);
            info.AddValue("LabelBackColorTransparent", LabelBackColorTransparent);
            info.AddValue("LabelColor", LabelColor);
            info.AddValue("LabelFont", LabelFont);
            info.AddValue("LabelText", LabelText);
            info.AddValue("LabelTextFormat", LabelTextFormat);
            info.AddValue("LabelVisible", LabelVisible);
            info.AddValue("Rectangle", Rectangle);
            info.AddValue("PenWidth", PenWidth);
            info.AddValue("Color", Color);
            info.AddValue("RotateFlipType", RotateFlipType);
            //保存DBDynamicText
            if (TypeEnum == DrawObjectTypeEnum.DrawRectangleDBTextRegex)
            {
                info.AddValue("LabelTextRegexFormatDict", LabelTextRegexFormatDict);
                info.AddValue("LabelTextRegexSampleDict", LabelTextRegexSampleDict);
            }
        }
        /// <summary>
        /// Running this() first creates the StringFormat and centred alignments, which the stored
        /// values then overwrite. Missing RotateFlipType or regex dictionary entries fall back to
        /// defaults. Every other name is read without a guard, so its absence makes GetValue throw.
        /// </summary>
        public DrawRectangle(SerializationInfo info, StreamingContext context)
            : this()
        {
            TypeEnum = (DrawObjectTypeEnum)info.GetValue("TypeEnum", typeof(DrawObjectTypeEnum));
            DataPropertyName = info.GetString("DataPropertyName");
            Alignment = (StringAlignment)info.GetValue("Alignment", typeof(StringAlignment));
            LineAlignment = (StringAlignment)info.GetValue("LineAlignment", typeof(StringAlignment));
            FillColor = (Color)info.GetValue("FillColor", typeof(Color));
            FillColorTransparent = info.GetByte("FillColorTransparent");
            IsFill = info.GetBoolean("IsFill");
            LabelBackColor = (Color)info.GetValue("LabelBackColor", typeof(Color));
            LabelBackColorTransparent = info.GetByte("LabelBackColorTransparent");
            LabelColor = (Color)info.GetValue("LabelColor", typeof(Color));
            // The deserialized font is passed through MapDrawFonts.PrivateFonts.GetFont, and the
            // result becomes LabelFont.
            LabelFont = MapDrawFonts.PrivateFonts.GetFont((Font)info.GetValue("LabelFont", typeof(Font)));
            LabelText = info.GetString("LabelText");
            LabelTextFormat = info.GetString("LabelTextFormat");
            //DBDynamicText
            if (TypeEnum == DrawObjectTypeEnum.DrawRectangleDBTextRegex)
            {
                try
                {
                    // On any failure, including a missing entry, the dictionary is replaced with
                    // an empty one so it is never left unset.
                    LabelTextRegexFormatDict = (Dictionary<string, string>)info.GetValue("LabelTextRegexFormatDict", typeof(Dictionary<string, string>));
                }
                catch (Exception)
                {
                    LabelTextRegexFormatDict = new Dictionary<string, string>();
                }
                try
                {
                    LabelTextRegexSampleDict = (Dictionary<string, string>)info.GetValue("LabelTextRegexSampleDict", typeof(Dictionary<string, string>));
                }
                catch (Exception)
                {
                    LabelTextRegexSampleDict = new Dictionary<string, string>();
                }
            }

            LabelVisible = info.GetBoolean("LabelVisible");
            Rectangle = (Rectangle)info.GetValue("Rectangle", typeof(Rectangle));
            PenWidth = info.GetInt32("PenWidth");
            Color = (Color)info.GetValue("Color", typeof(Color));
            try
            {
                // If this entry is absent or unreadable, the label is drawn without rotation.
                RotateFlipType = (RotateFlipType)info.GetValue("RotateFlipType", typeof(RotateFlipType));
            }
            catch (Exception)
            {
                RotateFlipType = RotateFlipType.RotateNoneFlipNone;
            }
        }


        #endregion

        public override Editors.IDrawObjectEditor GetEditor()
        {
           // Each call returns a new editor instance.
           return new FrmRectangleEditor();
        }
    }
}
