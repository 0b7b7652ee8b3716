/*
 * Creates text rectangles by dragging: a mouse press adds a 1x1 DrawRectangleText at the pointer,
 * and moving with the left button held drags the bottom-right handle of the first document item
 * and repaints the grid.
 */
using TicketSeatControl.Attributes;
using TicketSeatControl.Objects;

namespace TicketSeatControl.Tools
{
    /// <summary>
    /// 矩形对象工具
    /// </summary>
    [TicketSeatControl.Attributes.ToolAtribute("文本", "Resources.text.png", Order = 11)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ToolRectangleText : ToolObject
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ToolRectangleText() : base()
        {
            this.Cursor = GetCursor("Rectangle");
        }
        /// <summary>
        /// 实现MouseDown事件
        /// </summary>
        /// <param name="drawArea"></param>
        /// <param name="e"></param>
        public override void OnMouseDown(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts at 1x1 so the following drag defines the size; the grid's cell size is passed
            // along.
            AddNewObject(drawArea, new DrawRectangleText(e.X, e.Y, 1, 1, drawArea.CellSize));
        }

        /// <summary>
        /// 实现MouseMove事件
        /// </summary>
        /// <param name="drawArea"></param>
        /// <param name="e"></param>
        public override void OnMouseMove(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
        {
            drawArea.Cursor = this.Cursor;

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                System.Drawing.Point point = new System.Drawing.Point(e.X, e.Y);
                // Handle 5 is the bottom-right corner; the item at index 0 is the one resized,
                // whatever object sits there.
                drawArea.LableDocument.Items[0].MoveHandleTo(point, 5);
                drawArea.Refresh();
            }
        }
    }
}
