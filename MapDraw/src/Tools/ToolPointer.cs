/*
 * Handles the mouse for selecting, moving and resizing draw objects on a DrawArea. OnMouseDown
 * hit-tests the press and picks one of three gestures, which it stores in selectMode: dragging a
 * handle of a selected object, moving the selection, or drawing a rubber-band rectangle.
 * OnMouseMove then applies that gesture and OnMouseUp finishes it. The press point, the last
 * pointer point and the resized object are kept in fields between these calls, so the handlers
 * rely on a down, move, up order. Hovering with no button only updates the cursor and
 * MouseOnObjectId, and a double click either raises OnDrawObjectDoubleClick or opens the first
 * selected object's editor.
 */
using System;
using System.Runtime.InteropServices; 
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Objects;
using MapDraw.Controls;
using MapDraw.Attributes; 

namespace MapDraw.Tools
{
    [ToolAtribute("Pointer", "Resources.cursor.png", Order = 0)]
    [ComVisible(true)]
    public class ToolPointer : Tool 
    {    
        /// <summary>
        /// Signature for OnDrawObjectDoubleClick; it receives the first selected object and the
        /// double click's event args.
        /// </summary>
        public delegate void OnDoubleClickHandler(DrawObject drawObjectDoubleClicked, EventArgs e);
        /// <summary>
        /// When any handler is attached, OnDoubleClick raises this instead of opening the object's
        /// editor dialog.
        /// </summary>
        public event ToolPointer.OnDoubleClickHandler OnDrawObjectDoubleClick;

        /// <summary>
        /// Gesture chosen by the last mouse down; OnMouseDown resets it to None first, and only a
        /// finished rubber band sets it back to None on mouse up.
        /// </summary>
        private SelectionMode selectMode = SelectionMode.None;

        /// <summary>
        /// Object whose handle is dragged in Size mode; OnMouseUp normalizes it and then clears it.
        /// </summary>
        private DrawObject   resizedObject = null;
        /// <summary>
        /// Handle number returned by HitTest, above 0 whenever it is set.
        /// </summary>
        private int resizedObjectHandle = 0;
        /// <summary>
        /// Pointer position at the previous event; Move mode shifts objects by the difference from
        /// it.
        /// </summary>
        private Point lastPoint = new Point(0, 0);
        /// <summary>
        /// Press position, the fixed corner of the rubber-band rectangle.
        /// </summary>
        private Point startPoint = new Point(0, 0);

        
        /// <summary>
        /// HitTest results are read this way here: above 0 is a handle number, 0 is the object
        /// body, and any other value is a miss.
        /// </summary>
        private enum SelectionMode
        {
            None = 0,
            NetSelection = 1,
            Move = 2,
            Size = 3
        }
      
        public ToolPointer():base()
        {
        }

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            selectMode = SelectionMode.None;

            Point hitTestPoint = new Point(e.X, e.Y);
            
            // Handles are checked only on selected objects, so a press on a handle of an
            // unselected object falls through to the body test below.
            int n = drawArea.Document.Items.SelectionCount;            
            for (int i = 0; i < n; i++)
            {
                DrawObject drawObject = drawArea.Document.Items.GetSelectedObject(i);
                int handle = drawObject.HitTest(hitTestPoint);
                if (handle > 0)
                {
                    selectMode = SelectionMode.Size;
                    resizedObject = drawObject;
                    resizedObjectHandle = handle;                   
                    // Pressing a handle narrows the selection to that one object, and the loop
                    // exits at once so the changed selection count is not read again.
                    drawArea.Document.Items.UnselectAll();
                    drawObject.SetSelectedState(true);
                   
                    break;
                }
            }                    
            
            if (selectMode == SelectionMode.None)
            {               
                int count = drawArea.Document.Items.Count;                                
                DrawObject figureHitted = null;
                // The first item in Items order whose body is hit wins.
                for (int i = 0; i < count; i++)
                {                   
                    if (drawArea.Document.Items[i].HitTest(hitTestPoint) == 0)
                    {
                        figureHitted = drawArea.Document.Items[i];
                        break;
                    }
                }

                if (figureHitted != null)
                {
                    selectMode = SelectionMode.Move;

                    // Without Ctrl, pressing an unselected object replaces the selection; with
                    // Ctrl, or on an already selected object, the selection is kept so a
                    // multi-selection can be dragged together.
                    if ((Control.ModifierKeys & Keys.Control) == 0 && !figureHitted.Selected)                        
                        drawArea.Document.Items.UnselectAll();                   

                    // An already selected object becomes the target within the selection instead
                    // of being selected again.
                    if (figureHitted.Selected)
                    {
                        drawArea.Document.Items.UnSelectTargetAll();
                        figureHitted.SetSelectedTargetState(true);
                    }
                    else
                    {
                        figureHitted.SetSelectedState(true);
                    }

                    drawArea.Cursor = Cursors.SizeAll;
                }
            }

           
            // A press that hits no handle and no body starts a rubber band, keeping the selection
            // only while Ctrl is held.
            if (selectMode == SelectionMode.None)
            {
                // doesn't reset current selection if user press Ctrl key
                if ((Control.ModifierKeys & Keys.Control) == 0)
                {
                    drawArea.Document.Items.UnselectAll();
                }
                
                selectMode = SelectionMode.NetSelection;
                drawArea.DrawNetRectangle = true;                
            }
   
            lastPoint.X = e.X;
            lastPoint.Y = e.Y;
            startPoint.X = e.X;
            startPoint.Y = e.Y;            
            // Capture keeps mouse events coming to the area while the button is held, even when
            // the pointer leaves it.
            drawArea.Capture = true;           

            // Start and last are the same point here, so the band begins as an empty rectangle.
            drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint);
            drawArea.Refresh();
        }

        
        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {            
            Point point = new Point(e.X, e.Y);

            // Cleared on every move and set again only when the pointer is over an object body
            // with no button down.
            this.MouseOnObjectId = -1;
            
            if (e.Button == MouseButtons.None)
            {
                Cursor cossur = null;
                // Hover looks at every object, selected or not, and the first handle or body hit
                // decides the cursor.
                for (int i = 0; i < drawArea.Document.Items.Count; i++)
                {
                    int handle = drawArea.Document.Items[i].HitTest(point);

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
                // Offset since the previous event: moving from (10,10) to (13,8) gives x=3 and
                // y=-2, and each selected object is moved by that much.
                int x = e.X - lastPoint.X;
                int y = e.Y - lastPoint.Y;
                lastPoint.X = e.X;
                lastPoint.Y = e.Y;

                if ( selectMode == SelectionMode.Size )					
				{
					if (resizedObject != null)	
					{
                        // Resizing uses the absolute pointer position, not the offset.
                        resizedObject.MoveHandleTo(point, resizedObjectHandle);
                        drawArea.Document.SetDirtyFlag(true);
						drawArea.Refresh();
					}
				}

                if (selectMode == SelectionMode.Move)
                {
                    int n = drawArea.Document.Items.SelectionCount;
                    for (int i = 0; i < n; i++)
                    {
                        drawArea.Document.Items.GetSelectedObject(i).Move(x, y);
                    }
                    drawArea.Cursor = Cursors.SizeAll;
                    drawArea.Document.SetDirtyFlag(true);
                    drawArea.Refresh();
                }
                else if (selectMode == SelectionMode.NetSelection)
                {                    
                    // GetNormalizedRectangle lets the band be dragged in any direction from the
                    // press point.
                    drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint);
                    drawArea.Refresh();
                }
            }
        }

        
        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            if (selectMode == SelectionMode.NetSelection)
            {
                drawArea.Document.Items.SelectInRectangle(drawArea.NetRectangle);
                selectMode = SelectionMode.None;
                drawArea.DrawNetRectangle = false;
            }
           
            // A resize ends with Normalize on the object; a move leaves selectMode as Move until
            // the next press resets it.
            if (resizedObject != null)
            {
                resizedObject.Normalize();
                resizedObject = null;
            }
           
            drawArea.Capture = false;
            drawArea.Refresh();     
        }

      
        public override void OnDoubleClick(DrawArea drawArea, EventArgs e)
        {            
            // Acts on the first selected object, not on the object under the pointer.
            DrawObject o = drawArea.Document.Items.GetSelectedObject(0);
            if (o != null)
            {
                if (OnDrawObjectDoubleClick != null)
                {
                    OnDrawObjectDoubleClick(o, e);
                }
                else
                {
                    // The editor is shown as a modal dialog, so it must be a Form; it is given the
                    // object, the document and the area's ObjParam before it is shown.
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
