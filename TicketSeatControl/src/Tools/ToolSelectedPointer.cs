/*
 * Implements the pointer tool for the seat grid. A press on a handle of a selected object starts
 * resizing that object, and a press that hits no object starts a rubber-band selection. Mouse
 * moves with no button held set the cursor and the hovered object id, and moves with the left
 * button held drag the handle or stretch the band. Mouse up selects what lies in the band,
 * normalizes a resized object and releases capture. The fields carry state from down through move
 * to up, and click and double-click pass the first selected object to subscribers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TicketSeatControl.Objects;
using TicketSeatControl.Attributes;
using System.Runtime.InteropServices;

namespace TicketSeatControl.Tools
{
    [ToolAtribute("Pointer", "Resources.cursor.png", Order=1)]
    [ComVisible(true)]
    public class ToolSelectedPointer : Tool
    {
        /// <summary>
        /// Selection marks a handle drag on a selected object, and NetSelection marks a rubber-band
        /// drag.
        /// </summary>
        private enum SelectedMode
        {
            None,
            Selection,
            NetSelection,
        }
        SelectedMode selectMode = SelectedMode.None;
        DrawObject resizedObject = null;
        /// <summary>
        /// Positive handle number returned by HitTest, later passed to MoveHandleTo.
        /// </summary>
        int resizedObjectHandle = 0;
        Point lastPoint = new Point(0,0);
        /// <summary>
        /// startPoint stays fixed at the press while lastPoint follows the pointer, and the band
        /// spans the two.
        /// </summary>
        Point startPoint = new Point(0,0);

        public delegate void OnDoubleClickHandler(DrawObject drawObjectDoubleClicked, EventArgs e);
        public event OnDoubleClickHandler OnDrawObjectDoubleClick;


        public delegate void OnClickHandler(DrawObject drawObjectClicked, EventArgs e);
        public event OnClickHandler OnDrawObjectClick;

        public ToolSelectedPointer()
            : base()
        {

        }

        public override void OnMouseDown(SeatGrid drawArea, MouseEventArgs e)
        {
            selectMode = SelectedMode.None;

            Point point = new Point(e.X, e.Y);
            int n = drawArea.LableDocument.Items.SelectionCount;
            // Only selected objects are tested for handles, and the first one hit wins. Everything
            // else is unselected so the resize works on that object alone.
            for (int i = 0; i < n; ++i)
            {
                DrawObject o = drawArea.LableDocument.Items.GetSelectedObject(i);
                int nHandle = o.HitTest(point);
                if(nHandle > 0)
                {
                    selectMode = SelectedMode.Selection;
                    resizedObject = o;
                    resizedObjectHandle = nHandle;
                    drawArea.LableDocument.Items.UnselectAll();
                    o.SetSelectedState(true);
                    break;
                }
            }

            // A press that hits no shape starts the rubber band.
            if (selectMode == SelectedMode.None && !drawArea.LableDocument.Items.Any(o => o.HitTest(point) >= 0))
            {
                selectMode = SelectedMode.NetSelection;
                drawArea.DrawNetRectangle = true;
            }

            lastPoint.X = e.X;
            lastPoint.Y = e.Y;
            startPoint.X = e.X;
            startPoint.Y = e.Y;
            // Capture keeps mouse events coming to the grid when the pointer leaves it, so the
            // matching mouse up still arrives here.
            drawArea.Capture = true;

            // At the press, start and last are the same point, so the band has no extent until the
            // pointer moves.
            drawArea.NetRectangle = TicketSeatControl.Objects.DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint);
            drawArea.Refresh();
        }

        public override void OnMouseMove(SeatGrid drawArea, MouseEventArgs e)
        {
            Point point = new Point(e.X, e.Y);
            // Reset on every move; it is set again only when the pointer hovers an object body
            // with no button held.
            MouseOnObjectId = -1;
            if (e.Button == MouseButtons.None)
            {
                Cursor cursor = null;
                // Items are tested in collection order and the first hit decides. A handle gets
                // that handle's cursor, and a body (hit test 0) gets the hand cursor and records
                // the object's id.
                for(int i=0; i<drawArea.LableDocument.Items.Count; ++i)
                {
                    int n = drawArea.LableDocument.Items[i].HitTest(point);
                    if (n > 0)
                    {
                        cursor = drawArea.LableDocument.Items[i].GetHandleCursor(n);
                        break;
                    }
                    if (n == 0)
                    {
                        cursor = Cursors.Hand;
                        MouseOnObjectId = drawArea.LableDocument.Items[i].ObjectId;
                        break;
                    }

                }

                if (cursor == null)
                    cursor = Cursors.Default;

                drawArea.Cursor = cursor;
            }
            else if (e.Button == MouseButtons.Left)
            {
                lastPoint = point;
                // A resize follows the pointer with the handle; the band spans press and pointer.
                if (selectMode == SelectedMode.Selection && resizedObject != null)
                {
                    resizedObject.MoveHandleTo(point, resizedObjectHandle);
                    // Any handle drag marks the document as changed.
                    drawArea.LableDocument.SetDirtyFlag(true);
                }
                if (selectMode == SelectedMode.NetSelection)
                    drawArea.NetRectangle = TicketSeatControl.Objects.DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint);
                drawArea.Refresh();
            }
        }

        public override void OnMouseUp(SeatGrid drawArea, MouseEventArgs e)
        {
            if (selectMode == SelectedMode.NetSelection)
            {
                // The band as last set during the drag decides which objects become selected.
                drawArea.LableDocument.Items.SelectInRectangle(drawArea.NetRectangle);
                selectMode = SelectedMode.None;
                drawArea.DrawNetRectangle = false;
            }
            // Clearing resizedObject stops later drags from resizing. selectMode can stay
            // Selection, but the move handler also requires a non-null object.
            if (resizedObject != null)
            {
                resizedObject.Normalize();
                resizedObject = null;
            }
            drawArea.Capture = false;

            drawArea.Refresh();
        }

        public override void OnClick(SeatGrid drawArea, EventArgs e)
        {
            // Index 0 is the first selected object. A null result raises no event.
            DrawObject drawObject = drawArea.LableDocument.Items.GetSelectedObject(0);
            if (drawObject != null)
            {
                if(OnDrawObjectClick !=null)
                {
                    OnDrawObjectClick(drawObject, e);
                }
            }
        }
        public override void OnDoubleClick(SeatGrid drawArea, EventArgs e)
        {
            // Same lookup as the click, so a double-click reports the first selected object.
            DrawObject drawObject = drawArea.LableDocument.Items.GetSelectedObject(0);
            if (drawObject != null)
            {
                if (this.OnDrawObjectDoubleClick != null)
                {
                    this.OnDrawObjectDoubleClick(drawObject, e);
                }
            }
        }

    }
}
