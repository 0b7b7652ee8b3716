/*
 * Two tools for placing shapes on a SeatGrid. Pressing the mouse adds a 1 by 1 shape at the
 * cursor, and dragging with the left button moves handle 5 of the document's item at index 0 to
 * the cursor. ToolEllipse inherits this drag and changes only its cursor and the kind of object it
 * creates.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects;
using TicketSeatControl.Attributes;

namespace TicketSeatControl.Tools
{
    [ComVisible(true)]
    [ToolAtribute("Rectangle", "Resources.rectangle.png", Order = 4)]
    public class ToolRectangle : ToolObject
    {
        public ToolRectangle()
        {
            Cursor = GetCursor("Rectangle");
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="drawArea"></param>
        /// <param name="e"></param>
        public override void OnMouseDown(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            AddNewObject(drawArea, new DrawRectangle(e.X, e.Y, 1, 1, drawArea.CellSize));
        }

        /// <summary>
        /// 拖放
        /// </summary>
        /// <param name="drawArea"></param>
        /// <param name="e"></param>
        public override void OnMouseMove(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            drawArea.Cursor = this.Cursor;
            if (e.Button == MouseButtons.Left)
            {
                Point newPoint = new Point(e.X, e.Y);
                // Only Items[0] is resized. The drag therefore reaches the new shape only if
                // AddNewObject has put it at the front of the list.
                drawArea.LableDocument.Items[0].MoveHandleTo(newPoint, 5);
                drawArea.Refresh();
            }
        }
    }
    [ToolAtribute("Ellipse", "Resources.ellipse.png", Order = 2)]
    public class ToolEllipse : ToolRectangle
    {
        public ToolEllipse()
        {
            Cursor = GetCursor("Ellipse");
        }

        public override void OnMouseDown(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            AddNewObject(drawArea, new DrawEllipse(e.X, e.Y, 1, 1, drawArea.CellSize));
        }
    }
}
