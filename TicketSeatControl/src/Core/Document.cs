/*
 * Holds a seat-layout drawing as a list of DrawObject items with a page size, a name and a row
 * format, and carries out the editing commands a designer surface runs on the current selection.
 * Each selection command starts from GetSelectedObjects, which filters Items by each object's
 * Selected flag. The alignment, sizing and format-brush commands first pick an anchor object and
 * then adjust the others to match it. Edits set a dirty flag that stays set until a caller passes
 * false to SetDirtyFlag, and selection changes raised by the item list are passed on through
 * SelectedObjectChanged. Copy, cut, paste and whole-document Clone all work by round trips through
 * BinaryFormatter, which is why the class implements ISerializable.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using TicketSeatControl.Objects;
using System.Drawing;

namespace TicketSeatControl.Core
{
    /// <summary>
    /// Binary-serializable through its own GetObjectData and deserializing constructor, and marked
    /// ComVisible so COM clients can reach it.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Document : ISerializable
    {
        /// <summary>
        /// Set by every edit command and by the Height, Width, Name and RowObjectFormat setters;
        /// only SetDirtyFlag can clear it.
        /// </summary>
        bool _isDirty = false;
        private int _height;
        private int _width;
        /// <summary>
        /// Not written by GetObjectData, so a deserialized or cloned document starts with
        /// Size.Empty here until CellSize is set again.
        /// </summary>
        [NonSerialized]
        Size _CellSize;
        private string _name = "seat document";
        /// <summary>
        /// Holds every drawing object in list order; the front and back commands reorder this list,
        /// and the clipboard holds clones rather than references into it.
        /// </summary>
        GraphicsList _items;

        /// <summary>
        /// Format pushed to the Row objects in Items whenever a new, non-null instance is assigned
        /// through RowObjectFormat.
        /// </summary>
        DrawObjectFormat _RowObjectFormat;

        /// <summary>
        /// Excluded from serialization, so it goes back to the initializer value true in every new
        /// or deserialized document.
        /// </summary>
        [NonSerialized]
        bool _designMode = true;

        public Document()
        {
            Defaults();
        }

        public Document(string name)
        {
            // Defaults runs first, so the given name replaces the "default document" name it sets.
            Defaults();
            _name = name;
        }

        /// <summary>
        /// Copies field values only: the new document shares the same GraphicsList and
        /// DrawObjectFormat instances as the source, so edits to items through either document show
        /// in both, and CellSize is not copied.
        /// </summary>
        public Document(Document mode)
        {
            _designMode = mode._designMode;
            _height = mode._height;
            _isDirty = mode._isDirty;
            _items = mode._items;
            _RowObjectFormat = mode._RowObjectFormat;
            _name = mode._name;
            _width = mode._width;
        }

        /// <summary>
        /// Shared setup for the public constructors: a 100 by 100 page, an empty item list and a
        /// new row format.
        /// </summary>
        private void Defaults()
        {
            _name = "default document";
            _height = 100;
            _width = 100;
            _items = new GraphicsList();
            _RowObjectFormat = new DrawObjectFormat();
            // Subscribes before any items exist so every selection change in the list reaches this
            // document's own SelectedObjectChanged event.
            _items.SelectedObjectChanged += new EventHandler(_items_SelectedObjectChanged);
            // Gives the list a back-reference to its owning document.
            _items.parentDocument = this;
        }

        /// <summary>
        /// Forwards with the original sender, so listeners see the item list or object that raised
        /// the change rather than this document.
        /// </summary>
        void _items_SelectedObjectChanged(object sender, System.EventArgs e)
        {
            OnSelectedObjectChanged(sender, e);
        }

        public int Height
        {
            get { return _height; }
            set
            {
                // Assigning the same value leaves the dirty flag untouched; the Width and Name
                // setters follow the same rule.
                if (_height != value)
                {
                    _height = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                if (_width != value)
                {
                    _width = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// Changing the cell size is passed on to every item but, unlike the other setters, does
        /// not mark the document dirty.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public Size CellSize
        {
            get { return _CellSize; }
            set
            {
                if (_CellSize != value)
                {
                    _CellSize = value;
                    _items.SetCellSize(_CellSize);
                }
            }
        }
        public GraphicsList Items
        {
            get { return _items; }
            set
            {
                _items = value;
            }
        }
        /// <summary>
        /// Null is silently ignored, and only a different instance (reference comparison for a
        /// class without its own equality) triggers a push to the Row items and a dirty mark.
        /// </summary>
        public DrawObjectFormat RowObjectFormat
        {
            get
            {
                return _RowObjectFormat;
            }
            set
            {
                if (value != null)
                {
                    if (_RowObjectFormat != value)
                    {
                        _RowObjectFormat = value;
                        _items.SetDrawObjectFormat(_RowObjectFormat, DbTypeEnum.Row);
                        SetDirtyFlag(true);
                    }
                }
            }
        }
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
        }
        /// <summary>
        /// Public so a caller can clear the flag, for example after saving; nothing in this class
        /// ever passes false.
        /// </summary>
        public void SetDirtyFlag(bool value)
        {
            _isDirty = value;
        }

        /// <summary>
        /// Not persisted and not consulted anywhere in this class.
        /// </summary>
        public bool DesignMode
        {
            get { return _designMode; }
            set { _designMode = value; }
        }

        public event EventHandler SelectedObjectChanged;
        /// <summary>
        /// Raised by DeleteSelection with this document as the sender, and by forwarded list events
        /// with the list's sender.
        /// </summary>
        protected void OnSelectedObjectChanged(object sender, EventArgs e)
        {
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(sender, e);
        }

        #region 获取选择的对象
        /// <summary>
        /// Returns a new list in Items order, so callers can remove from or reorder the result
        /// without touching Items.
        /// </summary>
        public List<DrawObject> GetSelectedObjects()
        {
            List<DrawObject> R = new List<DrawObject>();
            foreach (DrawObject M in this.Items)
            {
                if (M.Selected)
                    R.Add(M);
            }
            return R;
        }
        #endregion

        #region 选择的对象
        /// <summary>
        /// 删除对象
        /// </summary>
        public void DeleteSelection()
        {
            // The selected objects are gathered first and removed afterwards, because removing
            // from Items while enumerating it would break the enumeration.
            List<DrawObject> list = GetSelectedObjects();

            // With nothing selected the method returns before touching the dirty flag or raising
            // the event.
            if (list.Count == 0)
                return;
            foreach (DrawObject g in list)
            {
                Items.Remove(g);
            }
            SetDirtyFlag(true);
            // Raised after removal so listeners see the reduced item list.
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }
        #endregion

        #region 剪切粘贴
        /// <summary>
        /// Null until the first copy or cut that has a selection; it then always holds at least one
        /// clone, because an empty selection returns before it is replaced.
        /// </summary>
        List<DrawObject> clipBoard = null;

        /// <summary>
        /// True only while no copy or cut has ever captured objects; a later copy with nothing
        /// selected keeps the previous clipboard.
        /// </summary>
        public bool ClipBoardEmpty
        {
            get { return clipBoard == null; }
        }

        /// <summary>
        /// Shared body of copy and cut: the clipboard is replaced by clones of the selection, and a
        /// cut only marks the originals, which stay in Items until the next Paste removes them.
        /// </summary>
        private void CopyCutSelection(bool cut)
        {
            List<DrawObject> list = GetSelectedObjects();

            if (list.Count == 0)
                return;

            // Marks left by an earlier cut no longer apply once a new copy or cut is made
            foreach (DrawObject o in this.Items)
                o.SetCutState(false);

            clipBoard = new List<DrawObject>();

            foreach (DrawObject g in list)
            {
                // The clone is taken before the original is marked as cut, so the snapshot carries
                // the cut state that was just cleared.
                DrawObject clone = DeepCloneObject<DrawObject>(g);
                if (cut)
                    g.SetCutState(true);
                clipBoard.Add(clone);
            }
        }

        public void CopySelection()
        {
            CopyCutSelection(false);
        }

        public void CutSelection()
        {
            CopyCutSelection(true);
        }

        /// <summary>
        /// Each clipboard entry is cloned again, so the same clipboard can be pasted any number of
        /// times, and only afterwards are the cut originals removed.
        /// </summary>
        public void Paste()
        {
            if (clipBoard == null)
                return;
            foreach (DrawObject g in clipBoard)
            {
                DrawObject go = g;
                DrawObject clone = DeepCloneObject<DrawObject>(go);
                // Ids are reset to zero on the pasted copy so it does not carry the identity of
                // the object it came from.
                clone.ObjectId = 0;
                clone.UnionObjectID = 0;
                // Each paste offsets copies by 20 in x and y from the clipboard snapshot; pasting
                // the same clipboard twice puts both sets at the same +20,+20 position.
                clone.Move(20, 20);
                this.Items.Add(clone);
            }
            // Indexed loop because objects are removed while scanning; decrementing i after a
            // removal makes the next pass look at the item that shifted into that slot.
            for (int i = 0; i < this.Items.Count; i++)
            {
                DrawObject go = this.Items[i];
                if (go.Cut)
                {
                    this.Items.Remove(go);
                    i--;
                }
            }
            SetDirtyFlag(true);
        }
        /// <summary>
        /// Deep copy by binary round trip: the object and everything it references must be
        /// serializable, or Serialize throws a SerializationException.
        /// </summary>
        public static DrawObject DeepCloneObject<T>(DrawObject t)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, t);
                ms.Position = 0;
                DrawObject r = (DrawObject)bf.Deserialize(ms);
                // CellSize is copied explicitly onto the clone instead of being taken from the
                // serialized data.
                r.CellSize = t.CellSize;
                return r;
            }
        }
        #endregion

        #region 层次位置
        /// <summary>
        /// 将选中设置到最前面
        /// </summary>
        public bool MoveSelectionToFront()
        {
            // Moves every selected object to the start of Items while keeping their relative
            // order, and returns whether anything was selected; the dirty flag is set either way.
            int count, i;
            //首先找到所有已经选中的物体
            List<DrawObject> list = new List<DrawObject>(); ;
            count = Items.Count;
            // Scans from the end so RemoveAt does not shift the indices still to be visited; the
            // collected list is in reverse order. Example: Items A,B,C,D with B and D selected
            // gives list D,B and leaves A,C.
            for (i = (count - 1); !(i < 0); i--)
            {
                if (Items[i].Selected)
                {
                    list.Add(Items[i]);
                    Items.RemoveAt(i);
                }
            }
            count = list.Count;
            // Inserting D then B at index 0 yields B,D,A,C, restoring the selected objects'
            // original order.
            for (i = 0; i < count; i++)
            {
                Items.Insert(0, list[i]);
            }
            SetDirtyFlag(true);
            return count > 0;
        }
        /// <summary>
        /// 将选中设置到最后面
        /// </summary>
        public bool MoveSelectionToBack()
        {
            // Mirror of MoveSelectionToFront: selected objects go to the end of Items in their
            // original order.
            int count, i;
            //首先找到所有已经选中的物体
            List<DrawObject> list = new List<DrawObject>(); ;
            count = Items.Count;
            for (i = (count - 1); !(i < 0); i--)
            {
                if (Items[i].Selected)
                {
                    list.Add(Items[i]);
                    Items.RemoveAt(i);
                }
            }
            count = list.Count;
            // Walking the reversed list backwards appends B before D, so A,B,C,D with B and D
            // selected becomes A,C,B,D.
            for (i = (count - 1); !(i < 0); i--)
            {
                Items.Insert(Items.Count, list[i]);
            }
            SetDirtyFlag(true);
            return count > 0;
        }
        #endregion

        #region 对齐
        /// <summary>
        /// The anchor is the first selected object flagged as SelectedTarget; without one, the
        /// first selected object becomes the anchor and is made the only target. The anchor is
        /// taken out of the list so it never moves, and the others move horizontally only.
        /// </summary>
        public bool AlignLeft()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                int left = ap.Rectangle.Left;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    // Example: anchor Left 40 and another object at Left 65 gives Move(-25, 0).
                    go.Move(left - go.Rectangle.Left, 0);
                }
                R = true;
            }
            // Dirty is set even when nothing was selected and the result is false; the other
            // alignment, sizing, spacing and key-move commands do the same.
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Centers use integer division: anchor Left 10 Width 31 gives middle 25, so an object at
        /// Left 50 Width 20 (center 60) moves by -35.
        /// </summary>
        public bool AlignCenter()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                int middle = ap.Rectangle.Left + ap.Rectangle.Width / 2;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    go.Move(middle - (go.Rectangle.Left + go.Rectangle.Width / 2), 0);
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Same anchor choice as AlignLeft; each other object moves so that its right edge equals
        /// the anchor's.
        /// </summary>
        public bool AlignRight()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                int right = ap.Rectangle.Right;//Now right as the right pos
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    go.Move(right - go.Rectangle.Right, 0);
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Same anchor choice as AlignLeft, moving vertically only so each top edge equals the
        /// anchor's top.
        /// </summary>
        public bool AlignTop()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                int top = ap.Rectangle.Top;
                foreach (DrawObject g in list)
                {
                    g.Move(0, top - g.Rectangle.Top);
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Vertical counterpart of AlignCenter, using Top + Height / 2 with integer division.
        /// </summary>
        public bool AlignVCenter()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                int middle = ap.Rectangle.Top + ap.Rectangle.Height / 2;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    go.Move(0, middle - (go.Rectangle.Top + go.Rectangle.Height / 2));
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Same anchor choice as AlignLeft, moving vertically only so each bottom edge equals the
        /// anchor's bottom.
        /// </summary>
        public bool AlignBottom()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                int bottom = ap._rectangle.Bottom;//Now bottom as the bottom pos
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    go.Move(0, bottom - go.Rectangle.Bottom);
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }
        #endregion

        #region 相同大小
        /// <summary>
        /// Uses the same anchor choice as the alignment commands, then copies the anchor's width
        /// onto the other selected objects.
        /// </summary>
        public bool AllWidth()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    // Only the listed object types are resized; any other type in the selection,
                    // such as the stage, keeps its size. The width is written directly to the
                    // rectangle field rather than through Move.
                    switch (go.TypeEnum)
                    {
                        case DrawObjectTypeEnum.DrawImage:
                        case DrawObjectTypeEnum.DrawRectangle:
                        case DrawObjectTypeEnum.Draw128Code:
                        case DrawObjectTypeEnum.DrawQRCode:
                        case DrawObjectTypeEnum.DrawRectangleText:
                        case DrawObjectTypeEnum.DrawRectangleDBText:
                            go._rectangle.Width = ap.Rectangle.Width;
                            break;
                    }
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Same as AllWidth but copies the anchor's height.
        /// </summary>
        public bool AllHeiht()
        {
            bool R = false;
            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    switch (go.TypeEnum)
                    {
                        case DrawObjectTypeEnum.DrawImage:
                        case DrawObjectTypeEnum.DrawRectangle:
                        case DrawObjectTypeEnum.Draw128Code:
                        case DrawObjectTypeEnum.DrawQRCode:
                        case DrawObjectTypeEnum.DrawRectangleText:
                        case DrawObjectTypeEnum.DrawRectangleDBText:
                            go._rectangle.Height = ap.Rectangle.Height;
                            break;
                    }
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// Copies both width and height from the anchor to the same set of object types.
        /// </summary>
        public bool AllWidthHeith()
        {
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    switch (go.TypeEnum)
                    {
                        case DrawObjectTypeEnum.DrawImage:
                        case DrawObjectTypeEnum.DrawRectangle:
                        case DrawObjectTypeEnum.Draw128Code:
                        case DrawObjectTypeEnum.DrawQRCode:
                        case DrawObjectTypeEnum.DrawRectangleText:
                        case DrawObjectTypeEnum.DrawRectangleDBText:
                            go._rectangle.Width = ap.Rectangle.Width;
                            go._rectangle.Height = ap.Rectangle.Height;
                            break;
                    }
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }
        #endregion

        #region 相同间隔

        /// <summary>
        /// 垂直同间隔
        /// </summary>
        public bool VSameSpace()
        {
            // Needs at least two selected objects. The topmost and bottommost objects stay in
            // place, and the ones between are restacked top to bottom with an equal gap; only Y
            // changes.
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count > 1)
            {
                int first = 0;
                int last = 0;
                int space = 0;
                int count = 0;
                // Sorting by Y by subtraction puts the selection in top-to-bottom order.
                list.Sort(delegate(DrawObject f, DrawObject s)
                {
                    return f._rectangle.Y - s._rectangle.Y;
                });
                first = list[0]._rectangle.Y;
                // last is the top edge of the lowest object, so the heights summed below leave out
                // that object.
                last = list[list.Count - 1]._rectangle.Y;
                for (int i = 0; i < list.Count - 1; i++)
                {
                    count += list[i]._rectangle.Height;
                }
                // Example: tops 0, 15 and 50, each 10 high: count is 20 and space is (50 - 0 - 20)
                // / 2 = 15. The result is truncated and can be negative when objects overlap.
                space = (last - first - count) / (list.Count - 1);
                // Each object is placed from the bottom of the one above it, already moved, so the
                // middle object lands at 10 + 15 = 25 and ends at 35, 15 above the fixed last
                // object at 50. With two objects this loop does nothing.
                for (int i = 1; i < list.Count - 1; i++)
                {
                    list[i]._rectangle.Y = list[i - 1]._rectangle.Bottom + space;
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }
        #endregion

        #region 格式刷
        /// <summary>
        /// 格式刷
        /// </summary>
        public bool FormatBrush()
        {
            // Uses the same anchor choice as the alignment commands and copies its text and fill
            // styling onto the other selected objects.
            bool R = false;

            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                DrawObject ap = null;
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    if (go.SelectedTarget)
                    {
                        ap = go;
                        break;
                    }
                }
                if (ap == null)
                {
                    ap = list[0];
                    Items.UnSelectTargetAll();
                    ap.SetSelectedTargetState(true);
                }
                list.Remove(ap);
                foreach (DrawObject g in list)
                {
                    DrawObject go = g;
                    // Only rectangle, rectangle-text and DB-text objects receive the style; other
                    // selected types are left as they are.
                    switch (go.TypeEnum)
                    {
                        case DrawObjectTypeEnum.DrawRectangle:
                        case DrawObjectTypeEnum.DrawRectangleText:
                        case DrawObjectTypeEnum.DrawRectangleDBText:
                            go.Alignment = ap.Alignment;
                            go.LineAlignment = ap.LineAlignment;
                            go.TextFont = ap.TextFont;
                            go.FontColor = ap.FontColor;
                            go.BackColor = ap.BackColor;
                            go.LabelBackColorTransparent = ap.LabelBackColorTransparent;
                            go.IsFill = ap.IsFill;
                            go.FillColor = ap.FillColor;
                            go.FillColorTransparent = ap.FillColorTransparent;
                            break;
                    }
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }
        #endregion
        /// <summary>
        /// 按下上下左右键移动位置
        /// </summary>
        public bool DrawObjectSelectKeyMove(int xOffset, int yOffset)
        {
            // Moves every selected object by the same offsets and returns false when nothing is
            // selected.
            bool R = false;
            List<DrawObject> list = GetSelectedObjects();
            if (list.Count != 0)
            {
                foreach (DrawObject g in list)
                {
                    g.Move(xOffset, yOffset);
                }
                R = true;
            }
            SetDirtyFlag(true);
            return R;
        }
        /// <summary>
        /// 添加舞台
        /// </summary>
        public bool CreateStateObject(Size sizeRowsCols)
        {
            // Allows at most one stage: if any DrawStage object already exists, nothing is added
            // and the result is false.
            bool R = true;
            foreach (DrawObject g in Items)
            {
                if (g.TypeEnum == DrawObjectTypeEnum.DrawStage)
                {
                    R = false;
                    break;
                }
            }
            if (R)
            {
                // The stage spans 80% of the given width, is centered and sits at the top, 5 high.
                // Example: width 20 gives stage width 16 at x 2, y 0.
                float width = sizeRowsCols.Width;
                float sineStageWidth = Convert.ToSingle(width * 0.8);
                float stageHeiht = 5f;
                float stageX = (width - sineStageWidth) / 2;
                float stageY = 0f;
                DrawRectangleStage stage = new DrawRectangleStage(stageX, stageY, sineStageWidth, stageHeiht, _CellSize);
                Items.Add(stage);
            }
            SetDirtyFlag(true);
            return R;
        }

        /// <summary>
        /// The copy goes through GetObjectData and the deserializing constructor, so its items are
        /// independent of this document's, and it gets an empty clipboard, Size.Empty CellSize,
        /// DesignMode true and a clear dirty flag.
        /// </summary>
        public Document Clone()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, this);
                ms.Position = 0;
                return (Document)bf.Deserialize(ms);
            }
        }

        #region Serializable
        /// <summary>
        /// Only these five values are written; the key names must match the reads in the
        /// deserializing constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", this.Name);
            info.AddValue("Height", this.Height);
            info.AddValue("Width", this.Width);
            info.AddValue("Items", this.Items);
            info.AddValue("RowObjectFormat", this._RowObjectFormat);
        }

        //解压
        public Document(SerializationInfo info, StreamingContext context)
        {
            // Reads the values written by GetObjectData under the same keys.
            _name = info.GetString("Name");
            _height = info.GetInt32("Height");
            _width = info.GetInt32("Width");
            _items = info.GetValue("Items", typeof(GraphicsList)) as GraphicsList;
            _RowObjectFormat = (DrawObjectFormat)info.GetValue("RowObjectFormat", typeof(DrawObjectFormat));
            // Points the restored list back at this new instance, since the serialized
            // back-reference is not among the written values.
            _items.parentDocument = this;
        }
        #endregion
    }
}
