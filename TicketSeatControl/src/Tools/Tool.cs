/*
 * Provides mouse tools for the SeatGrid editor. Tool supplies empty mouse handlers and a
 * per-instance cursor cache, ToolObject holds the shared steps for creating and finishing a shape,
 * and ToolArc and ToolImage create shapes. A drawing gesture runs in order: mouse-down adds a
 * small selected object and captures the mouse, left-button moves drag handle 5 of Items[0] to the
 * pointer, and mouse-up normalizes Items[0] and swaps in a ToolPointer. Every step after
 * mouse-down works on Items[0].
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TicketSeatControl.Objects;
using TicketSeatControl.Attributes;

namespace TicketSeatControl.Tools
{
    [ComVisible(true)]
    public abstract class Tool
    {
        private int _mouseonoid = -1;
        /// <summary>
        /// Each tool instance starts with an empty cache, so a newly created tool loads its cursors
        /// again.
        /// </summary>
        private readonly Dictionary<string, Cursor> Cursors = new Dictionary<string, Cursor>();

        protected Cursor GetCursor(string name)
        {
            if (Cursors.ContainsKey(name)) return Cursors[name];
            else
            {
                // The resource name comes from the cursor name, so "Rectangle" gives
                // TicketSeatControl.Resources.Rectangle.cur. GetManifestResourceStream returns
                // null for an unknown name.
                Stream s = Assembly.GetAssembly(typeof(Tool)).GetManifestResourceStream(string.Format("TicketSeatControl.Resources.{0}.cur", name));
                Cursor cursor = new Cursor(s);
                Cursors.Add(name, cursor);
                return cursor;
            }
        }

        
        public int MouseOnObjectId
        {
            get { return _mouseonoid; }
            set { _mouseonoid = value; }
        }

        #region ----- Events -----
        public virtual void OnMouseDown(SeatGrid drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(SeatGrid drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(SeatGrid drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnClick(SeatGrid drawArea, EventArgs e)
        {
        }

        public virtual void OnDoubleClick(SeatGrid drawArea, EventArgs e)
        {
        }

        #endregion
    }

    [ComVisible(true)]
    public abstract class ToolObject : Tool
    {
        private Cursor cursor;

        protected Cursor Cursor
        {
            get { return cursor; }
            set { cursor = value; }
        }

        public override void OnMouseUp(SeatGrid drawArea, MouseEventArgs e)
        {
            // Finishes the gesture by normalizing Items[0], switching back to a new ToolPointer
            // and releasing the capture taken in AddNewObject.
            drawArea.LableDocument.Items[0].Normalize();
            drawArea.ActiveTool = new ToolPointer();
            drawArea.Capture = false;
            drawArea.Refresh(); 
        }
        
        protected void AddNewObject(SeatGrid drawArea, DrawObject o)
        {
            // Only the new object is left selected. Capture keeps mouse-move and mouse-up events
            // arriving while the pointer is dragged outside the control, and the document is
            // marked dirty last.
            drawArea.LableDocument.Items.UnselectAll();
            o.SetSelectedState(true);
            drawArea.LableDocument.Items.Add(o);
            drawArea.Capture = true;
            drawArea.Refresh(); 
            drawArea.LableDocument.SetDirtyFlag(true);      
        }
    }

    [ComVisible(true)]
    [ToolAtribute("Arc", "Resources.Arc.png", Order = 12)]
    public class ToolArc : ToolObject
    {

        #region ----- Konstruktors -----

        public ToolArc()
        {
            Cursor = GetCursor("Rectangle");
        }

        #endregion

        #region ----- Events -----

        public override void OnMouseDown(SeatGrid drawArea, MouseEventArgs e)
        {
            // Starts a 2 by 2 arc at the pointer with the default 0-to-90-degree sweep, and later
            // moves resize it from there.
            AddNewObject(drawArea, new DrawArc(e.X, e.Y, 2, 2, 0, 90, drawArea.CellSize));
        }

        public override void OnMouseMove(SeatGrid drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = Cursor;	// Set cursor for drawarea

            if (e.Button == MouseButtons.Left)
            {
                Point point = new Point(e.X, e.Y);
                // Resizing happens only while the left button is held; a move with no button
                // pressed just sets the cursor.
                drawArea.LableDocument.Items[0].MoveHandleTo(point, 5);	// Resize the object
                drawArea.Refresh();
            }
        }

        #endregion
    }

    [ComVisible(true)]
    [ToolAtribute("image", "Resources.image.gif", Order = 8)]
    public class ToolImage : ToolObject
    {

        #region ----- Konstruktors -----

        public ToolImage()
        {
            Cursor = GetCursor("Rectangle");
        }

        #endregion

        #region ----- Events -----

        public override void OnMouseDown(SeatGrid drawArea, MouseEventArgs e)
        {
            // Follows the same gesture as ToolArc, except the image starts at 1 by 1.
            AddNewObject(drawArea, new DrawImage(e.X, e.Y, 1, 1, drawArea.CellSize));
        }

        public override void OnMouseMove(SeatGrid drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = Cursor;	// Set cursor for drawarea

            if (e.Button == MouseButtons.Left)
            {
                Point point = new Point(e.X, e.Y);
                drawArea.LableDocument.Items[0].MoveHandleTo(point, 5);	// Resize the object
                drawArea.Refresh();
            }
        }

        #endregion
    }
}
