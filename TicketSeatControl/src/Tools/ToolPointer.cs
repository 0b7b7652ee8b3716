/*
 * The selection tool for a SeatGrid. On mouse down it chooses between resizing, moving and
 * rubber-band selection, and the later mouse events act on that choice. The fields selectMode,
 * resizedObject, resizedObjectHandle, lastPoint and startPoint carry state from OnMouseDown
 * through OnMouseMove to OnMouseUp, so one drag depends on that order of calls. HitTest decides
 * each case: a positive result is a handle number and zero means the body was hit. A double click
 * passes the first selected object to OnDrawObjectDoubleClick, or opens its editor if no handler
 * is attached.
 */
#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TicketSeatControl.Objects;
using TicketSeatControl.Attributes;



namespace TicketSeatControl.Tools
{
	[ToolAtribute("Pointer", "Resources.cursor.png", Order = 0)]
	[ComVisible(true)]
	public class ToolPointer : Tool
	{
		private enum SelectionMode
		{
			None,
			NetSelection,
			Move,
			Size
		}

		public delegate void OnDoubleClickHandler(DrawObject drawObjectDoubleClicked, EventArgs e);
		public event OnDoubleClickHandler OnDrawObjectDoubleClick;

		private SelectionMode selectMode = SelectionMode.None;
		private DrawObject resizedObject;
		private int resizedObjectHandle;
		private Point lastPoint = new Point(0,0);
		private Point startPoint = new Point(0,0);

		public ToolPointer()
		{
		}

		public override void OnMouseDown(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			selectMode = SelectionMode.None;

			Point actualPoint = new Point(e.X,e.Y); 

			// Handles of objects that are already selected are checked first, so grabbing a handle
			// wins over starting a move even where the point also lies on another object's body.
			int totalSelectedObjects = drawArea.LableDocument.Items.SelectionCount;

			for ( int i = 0; i < totalSelectedObjects; i++)
			{
				DrawObject tempObject = drawArea.LableDocument.Items.GetSelectedObject(i);
				int hitTestResult = tempObject.HitTest( actualPoint );
				if ( hitTestResult > 0 )
				{
					selectMode = SelectionMode.Size;
					
					resizedObject = tempObject;
					resizedObjectHandle = hitTestResult;

					// Resizing applies to one object only, so the rest of the selection is
					// dropped.
					drawArea.LableDocument.Items.UnselectAll();
					tempObject.SetSelectedState( true );

					break;
				}
			}

			if ( selectMode == SelectionMode.None ) 
			{ 
				int totalDrawObjects = drawArea.LableDocument.Items.Count;
				DrawObject selectedObject = null;

				// The first object in list order whose body contains the point is taken, so among
				// overlapping objects the lowest index wins.
				for ( int i = 0; i < totalDrawObjects; i++)
				{
					if ( drawArea.LableDocument.Items[i].HitTest( actualPoint) == 0 )
					{
						selectedObject = drawArea.LableDocument.Items[i];
						break;
					}
				}

				if ( selectedObject != null )
				{
					selectMode = SelectionMode.Move;

					// Without Ctrl, clicking an unselected object starts a new selection. With
					// Ctrl it is added to the selection. Clicking an object that is already
					// selected keeps the whole selection, so all of it moves together.
					if ((Control.ModifierKeys & Keys.Control) == 0 && !selectedObject.Selected)
						drawArea.LableDocument.Items.UnselectAll();

					// An object that was already selected becomes the single target within the
					// selection instead of being toggled off.
					if (selectedObject.Selected)
					{
						drawArea.LableDocument.Items.UnSelectTargetAll();
						selectedObject.SetSelectedTargetState(true);
					}
					else
					{
						selectedObject.SetSelectedState(true);
					}
					drawArea.Cursor = Cursors.SizeAll;
				}
			}

			if ( selectMode == SelectionMode.None )
			{
				if ((Control.ModifierKeys & Keys.Control) == 0)
					drawArea.LableDocument.Items.UnselectAll();
 
				// Nothing was hit, so a rubber-band rectangle starts here. It begins with zero
				// size because startPoint and lastPoint are equal.
				selectMode = SelectionMode.NetSelection;
				drawArea.DrawNetRectangle = true;
			}

			lastPoint.X = e.X;
			lastPoint.Y = e.Y;

			startPoint.X = e.X;
			startPoint.Y = e.Y;

			// Capturing the mouse keeps move and up events coming to the grid when the drag leaves
			// its bounds.
			drawArea.Capture = true;
			drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(startPoint, lastPoint );
			drawArea.Refresh();
		}

		public override void OnMouseMove(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
		{
			Point actualPoint = new Point(e.X,e.Y); 

			// The value is cleared on every move and is set again only when the body of an object
			// is hovered with no button pressed.
			MouseOnObjectId = -1;

			int totalDrawObjects,hitResult;

			if (e.Button == MouseButtons.None)
			{
				Cursor tempCursor = null;

				totalDrawObjects = drawArea.LableDocument.Items.Count;
				for ( int i = 0; i < totalDrawObjects; i++)
				{
					hitResult = drawArea.LableDocument.Items[i].HitTest(actualPoint);

					if (hitResult > 0)
					{
						tempCursor = drawArea.LableDocument.Items[i].GetHandleCursor(hitResult);
						break;
					}
					else if (hitResult == 0)
					{
						tempCursor = Cursors.Hand;
						MouseOnObjectId = drawArea.LableDocument.Items[i].ObjectId;
						break;
					}
				}

				if (tempCursor == null)
					tempCursor = Cursors.Default;

				drawArea.Cursor = tempCursor;
			}
			else if ( e.Button == MouseButtons.Left )
			{
				// lastPoint is updated right after the delta is taken, so each event applies only
				// the step since the previous one. A move from (100,50) to (104,47) shifts the
				// selection by (4,-3).
				int deltaX = e.X - lastPoint.X;
				int deltaY = e.Y - lastPoint.Y;

				lastPoint.X = e.X;
				lastPoint.Y = e.Y;


				if  (selectMode == SelectionMode.Size)
				{
					if (resizedObject != null )
					{
						// Resizing uses the absolute cursor position, not the delta, together with
						// the handle number found on mouse down.
						resizedObject.MoveHandleTo(actualPoint, resizedObjectHandle);
						drawArea.LableDocument.SetDirtyFlag(true);
						drawArea.Refresh();
					}
				}
				if  (selectMode == SelectionMode.Move)
				{
					int selectedCount = drawArea.LableDocument.Items.SelectionCount;

					for ( int i = 0; i < selectedCount; i++)
					{
						DrawObject tempObject = drawArea.LableDocument.Items.GetSelectedObject(i);
						tempObject.Move(deltaX, deltaY);
					}
					drawArea.Cursor = Cursors.SizeAll;
					drawArea.LableDocument.SetDirtyFlag(true);
					drawArea.Refresh();
				}
				if ( selectMode == SelectionMode.NetSelection)
				{
					// The rectangle spans from the press point to the current point and is
					// normalized, so a drag up or to the left still gives a positive width and
					// height.
					drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle( startPoint,lastPoint );
					drawArea.Refresh();
				}

			}
		}

		public override void OnMouseUp(SeatGrid drawArea, System.Windows.Forms.MouseEventArgs e)
		{

			if ( selectMode == SelectionMode.NetSelection)
			{
				drawArea.LableDocument.Items.SelectInRectangle(drawArea.NetRectangle);
				selectMode = SelectionMode.None;
				drawArea.DrawNetRectangle = false;
			}

			if (resizedObject != null)
			{
				// Normalize runs once the resize ends. Clearing resizedObject stops later drags
				// from resizing the same object.
				resizedObject.Normalize();
				resizedObject = null;
			}
			drawArea.Capture = false;

			
			drawArea.Refresh();
		}

		public override void OnDoubleClick(SeatGrid drawArea, EventArgs e)
		{
			// An attached OnDrawObjectDoubleClick handler replaces the built-in editor. Otherwise
			// the object's editor, if it has one, receives the object and the document and is
			// shown modally.
			DrawObject dockObject = drawArea.LableDocument.Items.GetSelectedObject(0);
			if (dockObject != null)
			{
				if (OnDrawObjectDoubleClick != null)
				{
					OnDrawObjectDoubleClick(dockObject, e);
				}
				else
				{
					TicketSeatControl.Objects.Editors.IDrawObjectEditor frmEditor = dockObject.GetEditor();
					if (frmEditor != null)
					{
						frmEditor.DrawSource = dockObject;
						frmEditor.Document = drawArea.LableDocument;
						((Form)frmEditor).ShowDialog();
					}
				}
			}
		}
	}
}
