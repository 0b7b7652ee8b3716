/*
 * An empty subclass of Tool. ToolRectangle and ToolPolygon derive from it, and it adds no
 * behaviour of its own.
 */
#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

using System.Windows.Forms;

using TicketSeatControl.Objects;
using TicketSeatControl.Attributes;


namespace TicketSeatControl.Tools
{
	public class ToolObject : Tool
	{
		public ToolObject()
		{
		}
	}
}
