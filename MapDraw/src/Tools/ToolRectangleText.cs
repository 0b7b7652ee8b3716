/*
 * Creates a text rectangle in two steps. Pressing the mouse adds a one-by-one DrawRectangleText,
 * and moving the mouse with the left button held resizes it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MapDraw.Attributes;
using MapDraw.Objects;

namespace MapDraw.Tools
{
	/// <include file='CodeDoc/ToolRectangleText.xml' path='doc/member[@name="T:ToolRectangleText"]/*'/>
	[ToolAtribute("文本", "Resources.text.png", Order = 11)]
	[ComVisible(true)]
	public class ToolRectangleText : ToolObject
	{
		/// <include file='CodeDoc/ToolRectangleText.xml' path='doc/member[@name="M:ToolRectangleText.#ctor"]/*'/>
		public ToolRectangleText() : base()
		{
			Cursor = GetCursor("Rectangle");
		}

		/// <include file='CodeDoc/ToolRectangleText.xml' path='doc/member[@name="M:ToolRectangleText.OnMouseDown(MapDraw.Controls.DrawArea,System.Windows.Forms.MouseEventArgs)"]/*'/>
		public override void OnMouseDown(MapDraw.Controls.DrawArea drawArea, MouseEventArgs e)
		{
			// It starts at one by one, so there is a shape to resize before any drag happens.
			AddNewObject(drawArea, new DrawRectangleText(e.X, e.Y, 1, 1));
		}

		/// <include file='CodeDoc/ToolRectangleText.xml' path='doc/member[@name="M:ToolRectangleText.OnMouseMove(MapDraw.Controls.DrawArea,System.Windows.Forms.MouseEventArgs)"]/*'/>
		public override void OnMouseMove(MapDraw.Controls.DrawArea drawArea, MouseEventArgs e)
		{
			drawArea.Cursor = this.Cursor;

			if (e.Button == MouseButtons.Left)
			{
				//Zmiana rozmiaru obiektu
				Point p = new Point(e.X, e.Y);
				// This resizes whichever item is at index 0 of the document. It moves that item's
				// handle 5 to the cursor.
				drawArea.Document.Items[0].MoveHandleTo(p, 5);
				// The area is repainted on every move so the shape follows the drag.
				drawArea.Refresh();
			}
		}
	}
}
