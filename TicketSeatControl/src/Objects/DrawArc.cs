/*
 * Represents an elliptical arc drawn inside the rectangle inherited from DrawRectangle, adding a
 * start angle and a sweep angle that default to 0 and 90. Both constructors set the same look: a
 * black, unfilled fill, a transparent background and grid view on. Draw renders only the arc
 * outline with the border pen. The angles are saved after the base rectangle data and read back
 * under the same keys.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TicketSeatControl.Tools;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects.Editors;

namespace TicketSeatControl.Objects
{
    [Serializable]
    [ComVisible(true)]
    public class DrawArc : DrawRectangle, System.Runtime.Serialization.ISerializable
    {
        #region ----- Data members -----

        /// <summary>
        /// Both angles go unchanged to Graphics.DrawArc, which takes degrees with the start angle
        /// measured clockwise from the x-axis.
        /// </summary>
        private int startangle = 0;
        private int sweepangle = 90;

        #endregion

        #region ----- Konstruktors -----

        /// <summary>
        /// Initializes a new instance of the <see cref="DrawArc"/> class.
        /// </summary>
        public DrawArc()
        {
            TypeEnum = DrawObjectTypeEnum.DrawArc;
            IsGridView = true;
            FillColor = Color.Black;
            FillColorTransparent = 0;
            IsFill = false;
            BackColor = Color.Transparent;
            startangle = 0;
            sweepangle = 90;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DrawArc"/> class.
        /// <param name="x">x-coordinate of left top.</param>
        /// <param name="y">y-coordinate of left top.</param>
        /// <param name="width">Width of rectangle.</param>
        /// <param name="height">Height of rectangle.</param>
        /// <param name="startangle">Start angle of the arc in degrees.</param>
        /// <param name="sweepangle">Sweep angle of the arc in degrees.</param>
        /// <param name="cellSize">Size of a grid cell.</param>
        /// </summary>
        public DrawArc(int x, int y, int width, int height, int startangle, int sweepangle, Size cellSize) : base(x, y, width, height, cellSize)
        {
            TypeEnum = DrawObjectTypeEnum.DrawArc;
            IsGridView = true;
            FillColor = Color.Black;
            FillColorTransparent = 0;
            IsFill = false;
            BackColor = Color.Transparent;
            // The properties store values as given with no range check, so negative angles or
            // angles above 360 reach Draw as they are.
            StartAngle = startangle;
            SweepAngle = sweepangle;
        }

        #endregion

        #region ---- Attributes ----

        public int StartAngle
        {
            get { return startangle; }
            set { startangle = value; }
        }

        public int SweepAngle
        {
            get { return sweepangle; }
            set { sweepangle = value; }
        }
        #endregion

        #region ---- Public functions ----

        public override Editors.IDrawObjectEditor GetEditor()
        {
            return new FrmArcEditor();
        }

        public override void Draw(Graphics g)
        {
            Pen pen = new Pen(BorderColor, PenWidth);

            // Draw arc inside the normalized bounding rectangle

            int x = Rectangle.X;
            int y = Rectangle.Y;
            int width = Rectangle.Width;
            int height = Rectangle.Height;
            // Dragging up or left leaves a negative size, so the origin moves back by it and the
            // size is made positive. For example, X 50 with Width -30 becomes X 20 with Width 30.
            if (width < 0)
            {
                x += width;
                width = Math.Abs(width);
            }
            if (height < 0)
            {
                y += height;
                height = Math.Abs(height);

            }
            // A zero width or height draws nothing, but the pen is still disposed.
            if (width > 0 && height > 0)
            {
                g.DrawArc(pen, x, y, width, height, StartAngle, SweepAngle);
            }
            pen.Dispose();
        }

        #endregion

        /// <summary>
        /// The base rectangle data is written first, then the two angles. These key names must
        /// match the ones read in the constructor below.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("StartAngle", StartAngle);
            info.AddValue("SweepAngle", SweepAngle);
        }

        /// <summary>
        /// The formatter calls this constructor on deserialization, and GetInt32 throws if either
        /// key is missing from the stream.
        /// </summary>
        public DrawArc(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            StartAngle = info.GetInt32("StartAngle");
            SweepAngle = info.GetInt32("SweepAngle");
        }

    }
}
