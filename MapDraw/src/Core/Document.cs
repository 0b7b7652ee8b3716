using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

using MapDraw.Objects;
using MapDraw.Data;
using System.Collections.Generic;

namespace MapDraw.Core
{
	/// <summary>
	/// The document object. All all objects on documents are serialized to an xml file
	/// </summary>
	#region WCF
    [ComVisible(true)]
	[Serializable]
	[XmlInclude(typeof(Bitmap))]
	[XmlInclude(typeof(DrawRectangleDBText))]
	[XmlInclude(typeof(DrawRectangleText))]
	[XmlInclude(typeof(DrawLine))]
	[XmlInclude(typeof(DrawImage))]
	[XmlInclude(typeof(DrawRectangle))]
	[XmlInclude(typeof(DrawText))]
	[XmlInclude(typeof(DrawRotateText))]
	[XmlInclude(typeof(DrawEllipse))]
	[XmlInclude(typeof(DrawPolygon))]
	[XmlInclude(typeof(DrawObject))]
	[XmlInclude(typeof(Draw128Code))]
	[XmlInclude(typeof(DrawBarCode))]
	[XmlInclude(typeof(DrawQRCode))]
	#endregion
	public class Document : ISerializable
	{
		#region 变量

		/// <summary>
		/// Name of the document
		/// </summary>
		private string _name   = "default document";

		/// <summary>
		/// Datasource associated with this document. This property should be set before
		/// the document is loaded
		/// </summary>
		DataSource _dataSource = null;

		/// <summary>
		/// Flag to indicate if the document has been modified
		/// </summary>
		private bool _isDirty = false;
		/// <summary>
		/// The Height of the document - which is linked to the physicalDPI
		/// </summary>
		private int _height;
		/// <summary>
		///  Width of the document - which is linked to the physicalDPI
		/// </summary>
		private int _width;

		/// <summary>
		/// The selection changed event. This needs to be implemented in the Controller
		/// </summary>
		public event EventHandler SelectedObjectChanged;

		/// <summary>
		/// Contains all the drawn items on the canvas
		/// </summary>
		private GraphicsList _items;

		/// <summary>
		/// Holds a list of objects being cut or copied
		/// </summary>
		private List<DrawObject> clipBoard = null;
		//  设计模式 false则不反序列化模板对象
		[NonSerialized]
		private bool _designMode = true;
		#endregion

		#region constr
		public Document()
		{
			Defaults();
		}

		public Document(string name)
		{
			Defaults();
			_name = name;

		}

		/// <summary>
		/// Cloning Constructor
		/// </summary>
		/// <param name="mode">The object to clone</param>
		public Document(Document mode)
		{
			// This is a shallow copy. The clone shares the same GraphicsList and DataSource, and
			// the clipboard and event subscribers are not copied. items.parentDocument still
			// points to the source document.
			_dataSource = mode._dataSource;
			_designMode = mode._designMode;
			_height = mode._height;
			_isDirty = mode._isDirty;
			_items  = mode._items;
			_name = mode._name;
			_width = mode._width;
		}

		/// <summary>
		/// Specify default document properties
		/// </summary>
		private void Defaults() 
		{
			_name   = "default document";
			_height = 100;
			_width  = 100;
			// Subscribing here forwards selection changes from the list to this document's
			// SelectedObjectChanged. The deserialising constructor does not subscribe, and neither
			// does the Items setter.
			_items  = new GraphicsList();
			_items.SelectedObjectChanged += _items_SelectedObjectChanged;
			// Items need parentDocument to reach their owning document. This is set here and again
			// after deserialisation.
			_items.parentDocument = this;
		}

		/// <summary>
		/// Handler when a graphicsList object's selection changes
		/// we want to update the controller with this information
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _items_SelectedObjectChanged(object sender, EventArgs e) {
			OnSelectedObjectChanged(sender, e);
		}
		#endregion

		#region 属性
		/// <summary>
		/// Height of the document
		/// </summary>
		public int Height {
			get { return _height; }
			set { 
				// The flag is set only when a value actually changes. Assigning the same value
				// leaves IsDirty untouched.
				if (_height != value) {
					_height = value;
					SetDirtyFlag(true);
				}
			}
		}
		
		/// <summary>
		/// Width of the document
		/// </summary>
		public int Width {
			get { return _width; }
			set { 
				if (_width != value ){
					_width = value;
					SetDirtyFlag(true);
				}
			}
		}
	
		/// <summary>
		/// Name of the document
		/// </summary>
		public string Name {
			get { return _name; }
			set { 
				if (_name != value) {
					_name = value; 
					SetDirtyFlag(true);
				}
			}
		}
	
		/// <summary>
		/// All the drawn items are stored in here. They need to be stored in order
		/// </summary>
        [ComVisible(true)]
		[XmlIgnore]
		public GraphicsList Items {
			get { return _items; }
			set { _items = value; }
		}

		/// <summary>
		/// The items in the XML form, top first as in Items. Loading appends them in that order
		/// (Items.Add puts each new one on top and would reverse them).
		/// </summary>
		[XmlArray("Items")]
		public DrawObject[] XmlItems {
			get { return new List<DrawObject>(_items).ToArray(); }
			set { foreach (DrawObject o in value) _items.Insert(_items.Count, o); }
		}
	
		/// <summary>
		/// Datasource associated with the document
		/// </summary>
		public DataSource DataSource 
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}
		
		/// <summary>
		/// Flag to indicate if the document has been modified
		/// </summary>
		public bool IsDirty {
			get  { return _isDirty; }
		}
	
		/// <summary>
		/// Set the dirty Flag. Use this member to set the dirty flag
		/// </summary>
		/// <param name="value"></param>
		public void SetDirtyFlag(bool value)
		{
			_isDirty = value;
		}
		/// <summary>
		/// Determines if a document has a data source associated with it
		/// </summary>
		/// <returns>true if a data source is associated with this document</returns>
		public bool IsDataBound() 
		{
            // Both a data source and a successful IsValid check are needed. An invalid source
            // counts as unbound.
            if (DataSource != null && DataSource.IsValid())
                return true;
            else return false;
        }
		[XmlIgnore]
		public bool DesignMode
		{
			get
			{
				return _designMode;
			}
			set
			{
				_designMode = value;
			}
		}
		private float printerDpi = 300;
		[System.Xml.Serialization.XmlIgnore]
		public float PrinterDpi
		{
			set { 
				// Printer DPI changes never mark the document dirty, and the value is excluded
				// from XML output.
				if(printerDpi == value) return;
				printerDpi = value;
			}
			get { return printerDpi; }
		}
		#endregion
		protected void OnSelectedObjectChanged(object sender, EventArgs e) {
			if (SelectedObjectChanged != null)
				SelectedObjectChanged(sender, e);
		}
		#region 工具栏
		#region public static
		/// <summary>
		/// Return a list of all the selected objects
		/// </summary>
		/// <returns></returns>
		public List<DrawObject> GetSelectedObjects() 
		{
			List<DrawObject> list = new List<DrawObject>();
			foreach (DrawObject o in this.Items) {
				if (o.Selected)
					list.Add(o);
			}
			return list;
		}
		/// <summary>
		/// Delete All selected objects
		/// </summary>
		public void DeleteSelection() 
		{
			List<DrawObject> toDelete = this.GetSelectedObjects();
		
			if (toDelete.Count==0)
				return;
		
			// The selection is captured into its own list first, so removing from Items while
			// enumerating Items is avoided.
			foreach (DrawObject o in toDelete) {
				this.Items.Remove(o);
			}

			// The event fires with the document as sender so listeners refresh after the selection
			// disappears.
			OnSelectedObjectChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Is the clipboard empty
		/// </summary>
		public bool ClipBoardEmpty {
			get {
				// The clipboard is only ever null before the first copy or cut. After that this
				// stays false even if the clipboard list is empty.
				return (clipBoard==null);
			}
		}

		private void CopyCutSelection(bool cut)
		{
			List<DrawObject> arrTarget = GetSelectedObjects();

			if (arrTarget.Count==0)
				return;

			// Marks left by an earlier cut no longer apply once a new copy or cut is made
			foreach (DrawObject o in this.Items)
				o.SetCutState(false);

			// Remember current list to be able to delete again
			clipBoard = new List<DrawObject>();
			DrawObject oClone;

			// Clone all selected elements and store them in the clipboard
			foreach (DrawObject o in arrTarget)
			{
				// The clone, not the original, goes to the clipboard. Later edits to the original
				// after copying therefore don't change what gets pasted.
				oClone = (DrawObject)o.Clone();
				// A cut only marks the original. Paste is what removes it, so cutting and then
				// never pasting leaves the item in place.
				if (cut) o.SetCutState(true);
				clipBoard.Add(oClone);
			}
		}
		/// <summary>
		/// Copy the selected item
		/// </summary>
		public void CopySelection() 
		{
			CopyCutSelection(false);
		}

		/// <summary>
		/// Cut the current selection
		/// </summary>
		public void CutSelection()
		{
			CopyCutSelection(true);
		}
		/// <summary>
		/// Paste the items from the clipboard to the graphics list
		/// </summary>
		public void Paste()
		{
			// nothing to paste exiting....
			if (clipBoard==null)
				return;

			// The items are pasted in a diagonal style... 
			DrawObject obj;
			// Each Paste adds fresh clones of the clipboard objects, so a second Paste adds new
			// copies rather than the instances already on the canvas.
			foreach (DrawObject o in clipBoard)
			{
				// Each paste shifts the objects 20 right and 20 down, so pasted copies don't cover
				// their originals. Repeated pastes walk diagonally.
				o.Move(20,20);
				obj = (DrawObject)o.Clone();
				this.Items.Add(obj);
			}

			// Finally, remove all of those items marked for cut/paste
			for (int i=0; i<this.Items.Count; i++) 
			{
				obj = this.Items[i];
				if (obj.Cut) 
				{
					this.Items.Remove(obj);
					// Removing at index i shifts later items down one place. Stepping back keeps
					// the next item from being skipped.
					i--;
				}
			}
		}
		/// <summary>
		/// Move a selected item to the front
		/// </summary>
		/// <returns>true if moved</returns>
		public bool MoveSelectionToFront() 
		{
			int  countBefore, i;
			List<DrawObject> arrSelected = new List<DrawObject>();
			countBefore = this.Items.Count;
		
			// Remember all selected items in a new array, remove them from 
			// the current group and then insert them again in form
			// of the array at the front

			for (i=countBefore-1; i>=0; i--) 
			{
				if (this.Items[i].Selected)
				{
					arrSelected.Add(this.Items[i]);
					this.Items.RemoveAt(i);
				}
			}
		
			// countBefore is reused as the number of selected items. The return value is true only
			// when at least one item moved.
			countBefore = arrSelected.Count;
		

			// arrSelected holds items from last to first, and each one is inserted at index 0. The
			// selected items keep their original relative order at the start of the list. For
			// example, selected A,B (in that order) collect as B,A. Inserting B and then A at 0
			// gives A,B,...
			for (i=0; i<countBefore; i++) 
			{
				this.Items.Insert(0, arrSelected[i]);
			}
		
			return (countBefore>0);
		}
		/// <summary>
		/// Move all selected items to the back
		/// </summary>
		/// <returns>true if moved</returns>
		public bool MoveSelectionToBack() 
		{
			int  itemsBefore, i;
			List<DrawObject> arrSelected = new List<DrawObject>();
			itemsBefore = this.Items.Count;
		
			// Remember all selected items in a new array, remove them from 
			// the current group and then insert them again in form
			// of the array at the back

			for (i=itemsBefore-1; i>=0; i--) 
			{
				if (this.Items[i].Selected)
				{
					arrSelected.Add(this.Items[i]);
					this.Items.RemoveAt(i);
				}
			}
		
			itemsBefore = arrSelected.Count;
		
			// Appending arrSelected in reverse turns it back into original list order. Selected
			// items end up at the end of Items in their original relative order.
			for (i=itemsBefore-1; i>=0; i--) 
			{
				this.Items.Insert(this.Items.Count, arrSelected[i]);
			}
		
			return (itemsBefore>0);
		}

		public bool AlignLeft()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			// With no selection, this returns false and nothing changes. Otherwise it always
			// returns true, even if only the target is selected.
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}

			// When no object is marked as target, the first selected object in list order becomes
			// the target. All other target flags are cleared first, so exactly one target remains.
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}
			// The target is excluded so it stays fixed while the others move to match it.
			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			int Align = TargetObj.Rectangle.Left;

			foreach (DrawObject SelObj in SelectedObjects)
			{
				SelObj.Move(Align - SelObj.Rectangle.Left, 0);
			}
			return true;
		}

		public bool AlignCenter()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}

			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}
			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			int Align = TargetObj.Rectangle.Left + TargetObj.Rectangle.Width/2;

			foreach (DrawObject SelObj in SelectedObjects)
			{
				int dx =  Align - (SelObj.Rectangle.Left + SelObj.Rectangle.Width/2);
				SelObj.Move(dx, 0);
			}
			return true;
		}

		public bool AlignRight() {
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}
			SelectedObjects.Remove(TargetObj);				
			// Now do the real work
			int Align = TargetObj.Rectangle.Right;

			foreach (DrawObject SelObj in SelectedObjects)
			{
				SelObj.Move(Align - SelObj.Rectangle.Right, 0);
			}
			return true;
		}

		public bool AlignTop()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			int Align = TargetObj.Rectangle.Top;

			foreach (DrawObject SelObj in SelectedObjects)
			{
				SelObj.Move(0, Align - SelObj.Rectangle.Top);
			}
			return true;
		}

		public bool AlignVCenter()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			int Align = TargetObj.Rectangle.Top + TargetObj.Rectangle.Height/2;

			foreach (DrawObject SelObj in SelectedObjects)
			{
				int dy = Align - (SelObj.Rectangle.Top + SelObj.Rectangle.Height/2);
				SelObj.Move(0, dy);
			}
			return true;
		}

		public bool AlignBottom()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			int Align = TargetObj.rectangle.Bottom;

			foreach (DrawObject SelObj in SelectedObjects)
			{
				SelObj.Move(0, Align - SelObj.Rectangle.Bottom);
			}
			return true;
		}
		public bool AllWidth()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			foreach (DrawObject SelObj in SelectedObjects)
			{
				// Only these types get the new width. Other selected types, such as lines or
				// ellipses, are skipped silently.
				switch (SelObj.TypeEnum)
				{
					case DrawObjectTypeEnum.DrawImage:
					case DrawObjectTypeEnum.DrawRectangle:
					case DrawObjectTypeEnum.Draw128Code:
					case DrawObjectTypeEnum.DrawRectangleText:
					case DrawObjectTypeEnum.DrawRectangleDBText:
						// The size is written straight into rectangle and bypasses Move. Any
						// bookkeeping that Move does is not triggered here.
						SelObj.rectangle.Width = TargetObj.Rectangle.Width;
						break;
				}
			}
			return true;
		}

		public bool AllHeiht()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			foreach (DrawObject SelObj in SelectedObjects)
			{
				switch (SelObj.TypeEnum)
				{
					case DrawObjectTypeEnum.DrawImage:
					case DrawObjectTypeEnum.DrawRectangle:
					case DrawObjectTypeEnum.Draw128Code:
					case DrawObjectTypeEnum.DrawRectangleText:
					case DrawObjectTypeEnum.DrawRectangleDBText:
						SelObj.rectangle.Height = TargetObj.Rectangle.Height;
						break;
                    default:
                        break;
				}
			}
			return true;
		}

		public bool AllWidthHeith()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			foreach (DrawObject SelObj in SelectedObjects)
			{
				switch (SelObj.TypeEnum)
				{
					case DrawObjectTypeEnum.DrawImage:
					case DrawObjectTypeEnum.DrawRectangle:
					case DrawObjectTypeEnum.Draw128Code:
					case DrawObjectTypeEnum.DrawRectangleText:
					case DrawObjectTypeEnum.DrawRectangleDBText:
						SelObj.rectangle.Width  = TargetObj.Rectangle.Width;
						SelObj.rectangle.Height = TargetObj.Rectangle.Height;
						break;
				}
			}
			return true;
		}
		public bool VSameSpace()
		{
			bool isOK = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			// Even spacing needs at least two objects. With exactly two, nothing moves, but the
			// method still returns true.
			if (SelectedObjects.Count < 2)
				return isOK;
			int top = 0;
			int bottom = 0;
			int space = 0;
			int heightList = 0;
			#region sortObject.维锚S叫

			// The comparer subtracts Y values. That is fine for on-canvas coordinates, but it
			// could overflow for extreme ints.
			SelectedObjects.Sort(delegate(DrawObject sM, DrawObject bM)
			{
				return sM.rectangle.Y - bM.rectangle.Y;
			});
			#endregion
			top = SelectedObjects[0].rectangle.Y;
			// bottom is the Y of the lowest object's top edge, not its bottom edge. The first and
			// last objects stay where they are, and the objects in between are spread across that
			// span.
			bottom = SelectedObjects[SelectedObjects.Count - 1].rectangle.Y;
			// The loop sums the heights of every object except the last, because the last object's
			// height lies below "bottom".
			for (int i = 0; i < SelectedObjects.Count - 1; i++)
			{
				heightList = heightList + SelectedObjects[i].rectangle.Height;
			}
			// Integer division, so any leftover pixels are dropped. Example: tops at 0 and 100
			// with three objects whose heights sum to 40 over the first two gives (100-0-40)/2 =
			// 30. A negative result means the objects overlap.
			space = (bottom-top - heightList) / (SelectedObjects.Count-1);
			// Index 0 and the last index are never moved. Each middle object is placed "space"
			// below the bottom edge of the object before it.
			for (int i = 1; i < SelectedObjects.Count-1; i++)
			{
				SelectedObjects[i].rectangle.Y = SelectedObjects[i - 1].rectangle.Bottom + space;
			}

			isOK = true;
			return isOK;
		}

		public bool FormatBrush()
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count==0)	
				return aligned;
			DrawObject TargetObj = null;
			// Determine and remove target object (align to that one)
			foreach (DrawObject SelObj in SelectedObjects)
			{
				if (SelObj.SelectedTarget)
				{
					TargetObj=SelObj;
					break;
				}
			}
			if (TargetObj==null)
			{
				// none is the target, then assume first object is the target
				TargetObj = SelectedObjects[0];
				this.Items.UnSelectTargetAll();
				// inform object that it is the target object
				TargetObj.SetSelectedTargetState(true);
			}

			SelectedObjects.Remove(TargetObj);				

			// Now do the real work
			foreach (DrawObject SelObj in SelectedObjects)
			{
				// Only text rectangle types receive formatting. The font and colours come from the
				// target, so all selected text items share them.
				switch (SelObj.TypeEnum)
				{
					case DrawObjectTypeEnum.DrawRectangleText:
					case DrawObjectTypeEnum.DrawRectangleDBText:
						SelObj.Alignment      = TargetObj.Alignment;
						SelObj.LineAlignment  = TargetObj.LineAlignment;
						SelObj.LabelFont      = TargetObj.LabelFont;
						SelObj.LabelColor   = TargetObj.LabelColor;
						SelObj.LabelBackColor = TargetObj.LabelBackColor;
						SelObj.LabelBackColorTransparent = TargetObj.LabelBackColorTransparent;
						SelObj.IsFill         = TargetObj.IsFill;
						SelObj.FillColor      = TargetObj.FillColor;
						SelObj.FillColorTransparent = TargetObj.FillColorTransparent;
						break;
				}
			}
			return true;
		}
		public bool DrawObjectSelectKeyMove(int xOffset, int yOffset)
		{
			bool aligned = false;
			List<DrawObject> SelectedObjects = this.GetSelectedObjects();
			if (SelectedObjects.Count == 0)
				return aligned;
			// Now do the real work
			foreach (DrawObject SelObj in SelectedObjects)
			{
				// Offsets are applied as given with no bounds check, so objects can be moved off
				// the canvas.
				SelObj.Move(xOffset, yOffset);
			}
			return true;
		}
		#endregion
		#endregion
		#region 序列化相关
		/// <summary>
		/// Only name, size, items and data source are stored. The dirty flag, design mode, printer
		/// DPI and clipboard start from their field initialisers after a load.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Name",Name);
			info.AddValue("Height",Height);
			info.AddValue("Width",Width);
			info.AddValue("Items",Items);
			info.AddValue("DataSource",DataSource);
		}

		/// <summary>
		/// Defaults() is not called here; the selection-changed forwarding is set up below so a
		/// loaded document reports selection changes like a new one.
		/// </summary>
		public Document(SerializationInfo info, StreamingContext context)
		{
			_name = info.GetString("Name");
			_height = info.GetInt32("Height");
			_width = info.GetInt32("Width");
			_items = info.GetValue("Items",typeof(GraphicsList)) as GraphicsList;
			// The back-reference is restored after loading. Without it, items in a loaded document
			// have no parent. A missing "Items" entry leaves _items null and throws here.
			_items.parentDocument = this;		
			_items.SelectedObjectChanged += _items_SelectedObjectChanged;

			_dataSource = info.GetValue("DataSource",typeof(DataSource)) as DataSource;
		}
		#endregion
	}
}
