using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Venue.Draw.StageObjects
{
    /// <summary>
    /// The stage shown over a seat area: its pixel size (Rect), its place in seat-grid cells
    /// (SeatPicGridRect), a label, and a direction picture. StageDirection 0 means no direction.
    /// The seat area stores it with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class DrawStage
    {
        private Rectangle _Rect = new Rectangle(0, 0, 105, 105);
        private Rectangle _SeatPicGridRect = new Rectangle(0, 0, 0, 0);
        private string _LabelText = string.Empty;
        private Image _Picture = null;
        private int _StageDirection = 0;

        public DrawStage()
        {
        }

        /// <summary>
        /// Pixel size of the stage; X and Y are kept as they were given.
        /// </summary>
        public Rectangle Rect
        {
            get { return _Rect; }
            set { _Rect = value; }
        }

        /// <summary>
        /// Place and size in cells of the seat grid.
        /// </summary>
        public Rectangle SeatPicGridRect
        {
            get { return _SeatPicGridRect; }
            set { _SeatPicGridRect = value; }
        }

        public string LabelText
        {
            get { return _LabelText; }
            set { _LabelText = value; }
        }

        public Image Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }

        public int StageDirection
        {
            get { return _StageDirection; }
            set { _StageDirection = value; }
        }

        /// <summary>
        /// Draws the stage at the origin of g, Rect's size: the picture stretched over it, or a
        /// filled stage, then the label in the middle.
        /// </summary>
        public void Draw(Graphics g)
        {
            Rectangle r = new Rectangle(0, 0, _Rect.Width - 1, _Rect.Height - 1);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (_Picture != null)
            {
                g.DrawImage(_Picture, new Rectangle(0, 0, _Rect.Width, _Rect.Height));
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(200, Color.SteelBlue)))
                    g.FillRectangle(brush, r);
                using (Pen pen = new Pen(Color.Navy))
                    g.DrawRectangle(pen, r);
            }
            if (!string.IsNullOrEmpty(_LabelText))
            {
                using (Font font = new Font("宋体", 10.5f, FontStyle.Bold))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(_LabelText, font, Brushes.Black, r, format);
            }
        }
    }
}
