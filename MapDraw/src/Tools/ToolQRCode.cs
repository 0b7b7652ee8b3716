/*
 * Tool for placing a QR code item on the draw area: a mouse press adds a 1x1 DrawQRCode at the
 * pointer, and a left-button drag then moves handle 5 of the document's first item to the pointer
 * and redraws.
 */
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Controls;
using MapDraw.Objects;
using MapDraw.Attributes;

namespace MapDraw.Tools
{
    /// <summary>
    /// 定义二维码工具
    /// </summary>
    [ToolAtribute("QRCode", "Resources.qrcode.png", Order = 10)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ToolQRCode : ToolObject
    {
        public ToolQRCode() : base()
        {
            Cursor = GetCursor("Rectangle");
        }

        /// <summary>
        /// 光标按下事件
        /// </summary>
        /// <param name="drawArea">绘图区域。</param>
        /// <param name="e">参数事件</param>
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            // The 1x1 size only seeds the object; the later drag sets its extent.
            base.AddNewObject(drawArea, new DrawQRCode(e.X, e.Y, 1, 1));
        }

        /// <summary>
        /// 移动鼠标事件
        /// </summary>
        /// <param name="drawArea">绘图区域。</param>
        /// <param name="e">参数事件。</param>
        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = this.Cursor;
            // Moves without the left button only update the cursor.
            if (e.Button == MouseButtons.Left)
            {
                Point mousePoint = new Point(e.X, e.Y);
                // This assumes the item just added is at index 0 of the document's items.
                drawArea.Document.Items[0].MoveHandleTo(mousePoint, 5);
                drawArea.Refresh();
            }
        }
    }
}
