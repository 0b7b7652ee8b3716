/*
 * On mouse-down a DrawText is placed at the point and handed to AddNewObject, and moves show the
 * Text cursor. The inherited mouse-up normalizes the DrawText and returns to the pointer tool.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MapDraw.Controls;
using MapDraw.Objects;

namespace MapDraw.Tools
{
    /// <summary>
    /// 文字工具：在点击处放一个 DrawText，大小随文字而定，不用拖动
    /// </summary>
    [ComVisible(true)]
    public class ToolText : ToolObject
    {
        public ToolText() : base()
        {
            Cursor = GetCursor("Text");
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            DrawText obj = new DrawText();
            obj.Location = new PointF(e.X, e.Y);
            AddNewObject(drawArea, obj);
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = this.Cursor;
        }
    }
}
