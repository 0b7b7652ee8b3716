/*
 * Handles the mouse for a pointer that resizes selected objects by their handles, selects by
 * rubber band, and reports clicks and double clicks. OnMouseDown chooses the gesture into
 * selectMode and stores the press point and any resized object in fields. OnMouseMove applies that
 * gesture while the left button is held and OnMouseUp completes it, so the three must run in that
 * order. Hovering sets the cursor and MouseOnObjectId from the first object hit. Click and
 * double-click handlers hand the first selected object to subscribed events, and a double click
 * falls back to the object's editor dialog.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices; 
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Objects;
using MapDraw.Controls;
using MapDraw.Attributes; 

namespace MapDraw.Tools
{    
    /// <summary>
    /// Hover and click tool: dragging a handle of a selected object resizes it, and a drag that
    /// starts off every object draws a rubber band that selects; objects are not moved here.
    /// </summary>
    [ComVisible(true)]
    [ToolAtribute("Pointer", "Resources.cursor.png", Order = 1)]
    public class ToolSelectedPointer : Tool 
    {    
        /// <summary>
        /// Signature for OnDrawObjectClick; it receives the first selected object.
        /// </summary>
        public delegate void OnClickHandler(DrawObject drawObjectClicked, EventArgs e);
        /// <summary>
        /// Raised by OnClick; with no subscriber a click does nothing further.
        /// </summary>
        public event ToolSelectedPointer.OnClickHandler OnDrawObjectClick;

        public delegate void OnDoubleClickHandler(DrawObject drawObjectDoubleClicked, EventArgs e);
        /// <summary>
        /// When subscribed, this replaces the default editor dialog on double click.
        /// </summary>
        public event ToolSelectedPointer.OnDoubleClickHandler OnDrawObjectDoubleClick;

        /// <summary>
        /// Reset to None on each press; only a finished rubber band sets it back to None on
        /// release.
        /// </summary>
        private SelectedMode selectMode = SelectedMode.None;        
        private DrawObject   resizedObject = null;
        private int resizedObjectHandle = 0;
        private Point lastPoint = new Point(0, 0);
        private Point startPoint = new Point(0, 0);

        /// <summary>
        /// Selection means a handle of a selected object is being dragged; this tool has no move
        /// gesture.
        /// </summary>
        private enum SelectedMode
        {
            None = 0,
            Selection = 1,
            NetSelection = 2
        }

        
        public ToolSelectedPointer():base()
        {
        }

      
        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            selectMode = SelectedMode.None;

            Point currentPoint = new Point(e.X, e.Y);

            // Only the handles of selected objects start a resize, and pressing one leaves that
            // object as the sole selection.
            int n = drawArea.Document.Items.SelectionCount;
            for (int i = 0; i < n; i++)
            {
                DrawObject o = drawArea.Document.Items.GetSelectedObject(i);
                int handle = o.HitTest(currentPoint);
                if (handle > 0)
                {                                        
                    selectMode = SelectedMode.Selection;
                    resizedObject = o;
                    resizedObjectHandle = handle;
                    drawArea.Document.Items.UnselectAll();
                    o.SetSelectedState(true);
                   
                    break;
                }
            }

            // A press that hits no object starts the rubber band.
            if (selectMode == SelectedMode.None && !drawArea.Document.Items.Any(o => o.HitTest(currentPoint) >= 0))
            {
                // Any counts a handle or body hit on any object as a hit, so a press on an object
                // body starts no gesture and leaves the selection as it was; the band also starts
                // without clearing the current selection.
                selectMode = SelectedMode.NetSelection;
                drawArea.DrawNetRectangle = true;
            }
          
            lastPoint.X = e.X;
            lastPoint.Y = e.Y;
            startPoint.X = e.X;
            startPoint.Y = e.Y;
            // Capture keeps events coming to the area while the button is held; OnMouseUp releases
            // it.
            drawArea.Capture = true;

            // Start and last are equal here, so the band starts as an empty rectangle.
            drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint);
            drawArea.Refresh();
        }

        
        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            Point currentPoint = new Point(e.X, e.Y);

            // Cleared on every move and set again only when hovering over an object body.
            this.MouseOnObjectId = -1;

            if (e.Button == MouseButtons.None)
            {
                Cursor cossur = null;
                // The first object whose handle or body is hit picks the cursor: a handle gives
                // that handle's cursor and a body gives the hand.
                for (int i = 0; i < drawArea.Document.Items.Count; i++)
                {
                    int handle = drawArea.Document.Items[i].HitTest(currentPoint);

                    if (handle > 0)
                    {
                        cossur = drawArea.Document.Items[i].GetHandleCursor(handle);
                        break;
                    }
                    else if (handle == 0)
                    {
                        cossur = Cursors.Hand;
                        this.MouseOnObjectId = drawArea.Document.Items[i].ObjectId;
                        break;
                    }
                }
                if (cossur == null)
                    cossur = Cursors.Default;

                drawArea.Cursor = cossur;

            }        
            else if (e.Button == MouseButtons.Left)
            {
                // Kept only as the band's far corner; no offset is needed because nothing is
                // moved.
                lastPoint = currentPoint;
                // A resize follows the pointer with the handle; the band spans press and pointer.
                if (selectMode == SelectedMode.Selection && resizedObject != null)
                {
                    resizedObject.MoveHandleTo(currentPoint, resizedObjectHandle);
                    drawArea.Document.SetDirtyFlag(true);
                }
                if (selectMode == SelectedMode.NetSelection)
                    drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint);
                // Refreshes on every left-button move, even when no gesture was chosen.
                drawArea.Refresh();
            }
        }

        
        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            if (selectMode == SelectedMode.NetSelection)
            {
                drawArea.Document.Items.SelectInRectangle(drawArea.NetRectangle);
                selectMode = SelectedMode.None;
                drawArea.DrawNetRectangle = false;
            }
           
            // After a handle drag the object is normalized and released; in every other case
            // resizedObject is already null.
            if (resizedObject != null)
            {
                resizedObject.Normalize();
                resizedObject = null;
            }
           
            drawArea.Capture = false;
            drawArea.Refresh();     
        }

        public override void OnClick(DrawArea drawArea, EventArgs e)
        {           
            // The object passed is the first selected one. A body press selects nothing here, so
            // it is whatever was selected before, unless a handle drag or a band changed the
            // selection.
            DrawObject o = drawArea.Document.Items.GetSelectedObject(0);
            if (o != null)
            {
                if (OnDrawObjectClick != null)
                {
                    OnDrawObjectClick(o, e);
                }
            }
        }

        
        public override void OnDoubleClick(DrawArea drawArea,  EventArgs e)
        {           
            // As with a click, this uses the first selected object, not the one under the pointer.
            DrawObject o = drawArea.Document.Items.GetSelectedObject(0);
            if (o != null)
            {
                if (OnDrawObjectDoubleClick != null)
                {
                    OnDrawObjectDoubleClick(o, e);                    
                }
                else
                {
                    // The editor must be a Form; it is shown modally after it receives the object,
                    // the document and ObjParam.
                    MapDraw.Objects.Editors.IDrawObjectEditor editor = o.GetEditor();
                    if (editor != null)
                    {
                        editor.DrawSource = o;
                        editor.Document = drawArea.Document;
                        editor.ObjParam = drawArea.ObjParam;                        
                        ((Form)editor).ShowDialog();
                    }
                }
            }           
        }       
    }   
        
}
