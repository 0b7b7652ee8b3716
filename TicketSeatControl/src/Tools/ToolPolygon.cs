/*
 * A tool that draws a polygon with clicks. The first click creates and adds a DrawPolygon, later
 * clicks add vertices, moving the mouse drags the last vertex after the cursor, and a double click
 * removes a repeated last point and switches the grid to ToolPointer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects;
using TicketSeatControl.Attributes;


namespace TicketSeatControl.Tools
{
	[ToolAtribute("Polygon","Resources.rectangle.png", Order = 3)]
	[ComVisible(true)]
    public class ToolPolygon : ToolObject
	{
		private const int minDistance = 25;
		private int lastX,lastY,firstX,firstY;
		private DrawPolygon newPolygon;
		/// <summary>
		/// This flag is only ever cleared, so each new polygon needs a new ToolPolygon instance.
		/// </summary>
		private bool m_bfirst = true;
		public  ToolPolygon()
		{
			this.Cursor = GetCursor("Pencil");
		}

        public override void OnMouseDown(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			if (m_bfirst)
			{
				m_bfirst = false;
				firstX = e.X;
				firstY = e.Y;
				lastX = e.X;
				lastY = e.Y;

				newPolygon = new DrawPolygon(e.X, e.Y, e.X + 1, e.Y + 1, drawArea.CellSize);
				AddNewObject(drawArea, newPolygon);
			}
			else
			{
				Point newPoint = new Point(e.X,e.Y);
				// This is the squared distance, so a click closer than 5 pixels to the last vertex
				// moves that vertex instead of adding one. From (10,10), a click at (13,13) gives
				// 18 and moves it, while a click at (14,13) gives 25 and adds a vertex.
				int distance = (e.X - lastX)*(e.X - lastX)+(e.Y - lastY)*(e.Y - lastY);
				if (distance < minDistance)
				{
					newPolygon.MoveHandleTo(newPoint,newPolygon.HandleCount);
				}
				else
				{
					newPolygon.AddPoint(newPoint);
					lastX = e.X;
					lastY = e.Y;
				}
			}
		}

		public override void OnMouseMove(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			drawArea.Cursor = this.Cursor;
			if (newPolygon == null)
				return;
			
			Point newPoint = new Point(e.X,e.Y);
			newPolygon.MoveHandleTo(newPoint,newPolygon.HandleCount);
			drawArea.Refresh();
		}

		public override void OnMouseUp(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
		{
		}

		public override void OnDoubleClick(SeatGrid drawArea, EventArgs e)
		{
			newPolygon.RemoveLastRepeatPont();
			drawArea.Refresh();
			drawArea.ActiveTool = new ToolPointer();
		}
	}
}
