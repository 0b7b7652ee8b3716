/*
 * Draws a millimetre ruler along the bottom edge of the control when horizontal, or along the
 * right edge when vertical. Each property setter stores its value and calls Invalidate, so all
 * drawing happens in OnPaint. OnPaint turns millimetres into pixels using either the caller's
 * actual-size rates or a fixed 100 dpi rate, multiplied by the zoom factor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MapDraw.Controls
{
    /// <summary>
    /// 毫米刻度尺：从 RulerMargin 处的 0 开始，每毫米一小格、5 毫米一中格、10 毫米一长格并标数字
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [DesignTimeVisible(false)]
    public class Ruler : UserControl
    {
        public enum RulerDirection
        {
            Horizontal,
            Vertical
        }

        private RulerDirection direction = RulerDirection.Horizontal;
        private int rulerMargin = 0;
        private int extraLeftMargin = 0;
        private int maxLength = 30;
        private float zoomFactor = 1;
        private double widthRate = 1;
        private double heightRate = 1;
        private bool isViewActualSize = false;
        /// <summary>
        /// 非真实比例时按 100 dpi 换算（与 DocumentArea 相同）
        /// </summary>
        private const double PixelsPerMillimeter = 0.03937007874015748 * 100;

        public Ruler()
        {
            // Double buffering and ResizeRedraw make the ruler repaint in full, without flicker,
            // whenever the control is resized.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public RulerDirection Direction
        {
            get { return direction; }
            set { direction = value; Invalidate(); }
        }

        /// <summary>
        /// 刻度 0 相对控件起点的像素偏移
        /// </summary>
        public int RulerMargin
        {
            get { return rulerMargin; }
            set { rulerMargin = value; Invalidate(); }
        }

        /// <summary>
        /// 横尺左端留给竖尺的空白宽度
        /// </summary>
        public int ExtraLeftMargin
        {
            get { return extraLeftMargin; }
            set { extraLeftMargin = value; Invalidate(); }
        }

        /// <summary>
        /// 刻度长度（厘米）
        /// </summary>
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; Invalidate(); }
        }

        public float ZoomFactor
        {
            get { return zoomFactor; }
            set { zoomFactor = value; Invalidate(); }
        }

        /// <summary>
        /// 真实比例下横向每毫米的像素数
        /// </summary>
        public double WidthRate
        {
            get { return widthRate; }
            set { widthRate = value; Invalidate(); }
        }

        public double HeightRate
        {
            get { return heightRate; }
            set { heightRate = value; Invalidate(); }
        }

        public bool IsViewActualSize
        {
            get { return isViewActualSize; }
            set { isViewActualSize = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = direction == RulerDirection.Horizontal;
            double rate = isViewActualSize ? (horizontal ? widthRate : heightRate) : PixelsPerMillimeter;
            // For example, with actual size off and a zoom of 2, step is about 7.874 pixels per
            // millimetre.
            double step = rate * zoomFactor;
            int depth = horizontal ? Height : Width;
            // Only the horizontal ruler skips the strip at its left end, and a negative margin
            // counts as 0.
            int start = horizontal ? Math.Max(extraLeftMargin, 0) : 0;
            int end = horizontal ? Width : Height;
            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            using (Font font = new Font(FontFamily.GenericSansSerif, 6f))
            {
                // MaxLength is in centimetres, so a value of 30 gives marks from 0 to 300 mm.
                for (int mm = 0; mm <= maxLength * 10; mm++)
                {
                    // For example, with a margin of 20, zoom 1 and actual size off, the 10 mm mark
                    // lands at 20 + round(39.37) = 59.
                    int pos = rulerMargin + Convert.ToInt32(mm * step);
                    // With a positive step the marks increase, so the first mark past the far edge
                    // ends the loop, while marks before start are only skipped.
                    if (pos > end) break;
                    if (pos < start) continue;
                    // For example, a ruler 24 pixels deep draws 12-pixel marks at each centimetre,
                    // 8-pixel marks at each 5 mm and 4-pixel marks elsewhere, all growing inward
                    // from the bottom or right edge.
                    int tick = mm % 10 == 0 ? depth / 2 : (mm % 5 == 0 ? depth / 3 : depth / 5);
                    if (horizontal)
                        g.DrawLine(pen, pos, depth - tick, pos, depth);
                    else
                        g.DrawLine(pen, depth - tick, pos, depth, pos);
                    if (mm % 10 == 0)
                    {
                        // The label is the centimetre count, drawn just past the mark at the top
                        // or left of the control.
                        string s = (mm / 10).ToString();
                        if (horizontal)
                            g.DrawString(s, font, brush, pos + 1, 0);
                        else
                            g.DrawString(s, font, brush, 0, pos + 1);
                    }
                }
                // Draws a base line along the inner edge, one pixel inside the bottom or right
                // side.
                if (horizontal)
                    g.DrawLine(pen, start, depth - 1, end, depth - 1);
                else
                    g.DrawLine(pen, depth - 1, 0, depth - 1, end);
            }
        }
    }
}
