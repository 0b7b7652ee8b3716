/*
 * Adds a DrawBarCode object at the point where the mouse is pressed. All other tool behaviour
 * comes from the ToolText base class.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MapDraw.Attributes;
using MapDraw.Objects;

namespace MapDraw.Tools
{
	[ToolAtribute("Bar code", "Resources.barcode.png", Order = 7)]
	[ComVisible(true)]
	public class ToolBarCode : ToolText
	{
		public ToolBarCode() : base()
		{
		}

		public override void OnMouseDown(MapDraw.Controls.DrawArea drawArea, MouseEventArgs e)
		{
			DrawBarCode obj = new DrawBarCode();
			// Mouse coordinates are used directly as the object's location.
			obj.Location = new PointF(e.X, e.Y);

			AddNewObject(drawArea, obj);
		}
	}
}
