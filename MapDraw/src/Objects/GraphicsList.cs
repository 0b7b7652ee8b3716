/*
 * Holds one document's shapes in z-order, with index 0 on top. Every insert points the shape at
 * this list and forwards its SelectChanged to the single SelectedObjectChanged event, and Remove
 * detaches that handler. Draw walks from back to front so the top shape is painted last. The
 * selection helpers walk from front to back, so GetSelectedObject(0) is the topmost selected
 * shape. After deserialization the links and handlers are rebuilt for every shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

using MapDraw.Core;

namespace MapDraw.Objects
{
    /// <summary>
    /// 图元列表。Items[0] 为最上层（最新加入）的图元，绘制时从最后一个到第一个，
    /// 命中测试从第一个开始，所以上层的图元先被选中。
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GraphicsList : IEnumerable<DrawObject>
    {
        #region 变量

        /// <summary>
        /// Exposed only through the read-only indexer and the enumerators, so every addition goes
        /// through Insert and is prepared.
        /// </summary>
        private List<DrawObject> graphicsList = new List<DrawObject>();

        /// <summary>
        /// 所属文档，由文档在创建和反序列化后设置
        /// </summary>
        [NonSerialized]
        internal Document parentDocument;

        /// <summary>
        /// 图元的选中状态发生改变，sender 为该图元
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SelectedObjectChanged;

        #endregion

        #region 列表

        public int Count
        {
            get { return graphicsList.Count; }
        }

        public DrawObject this[int index]
        {
            get { return graphicsList[index]; }
        }

        public IEnumerator<DrawObject> GetEnumerator()
        {
            return graphicsList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return graphicsList.GetEnumerator();
        }

        /// <summary>
        /// 新图元放在列表最前面（最上层），工具随后通过 Items[0] 调整它
        /// </summary>
        public void Add(DrawObject obj)
        {
            // Inserting at 0 makes the new shape the topmost one, painted last and hit first.
            Insert(0, obj);
        }

        public void Insert(int index, DrawObject obj)
        {
            PrepareObject(obj);
            graphicsList.Insert(index, obj);
        }

        public bool Remove(DrawObject obj)
        {
            bool removed = graphicsList.Remove(obj);
            // The handler is detached only when the shape was actually in the list; Parent is left
            // pointing here.
            if (removed)
                obj.SelectChanged -= DrawObject_SelectChanged;
            return removed;
        }

        public void RemoveAt(int index)
        {
            // Goes through Remove so the handler is also detached; an out-of-range index throws
            // before anything is removed.
            Remove(graphicsList[index]);
        }

        /// <summary>
        /// 准备图元：指向本列表并转发其选中状态变化。重复调用不会重复订阅。
        /// </summary>
        public void PrepareObject(DrawObject obj)
        {
            obj.Parent = this;
            // Removing before adding keeps one subscription at most, because -= of a handler that
            // is not attached does nothing.
            obj.SelectChanged -= DrawObject_SelectChanged;
            obj.SelectChanged += DrawObject_SelectChanged;
        }

        private void DrawObject_SelectChanged(object sender, EventArgs e)
        {
            // The shape is passed on as sender so listeners can tell which shape changed.
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(sender, e);
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Restores Parent and the forwarding subscription for every shape read back from the
            // stream.
            foreach (DrawObject o in graphicsList)
                PrepareObject(o);
        }

        #endregion

        #region 绘制

        /// <summary>
        /// 按原始比例绘制
        /// </summary>
        public void Draw(Graphics g)
        {
            Draw(g, 1.0F);
        }

        /// <summary>
        /// 绘制所有图元，zoom 为画布的缩放系数（字体按此系数缩小以抵消 Graphics 的缩放）
        /// </summary>
        public void Draw(Graphics g, float zoom)
        {
            // Walking from back to front paints Items[0] last. Each tracker is drawn right after
            // its shape, so shapes above can cover a lower shape's tracker.
            for (int i = graphicsList.Count - 1; i >= 0; i--)
            {
                DrawObject o = graphicsList[i];
                // Set before every Draw call, so each shape sees the zoom of the current pass.
                o.DrawFontZoom = zoom;
                o.Draw(g);
                if (o.Selected)
                {
                    // A shape selected as a target gets the target tracker instead of the normal
                    // one.
                    if (o.SelectedTarget)
                        o.DrawTargetTracker(g);
                    else
                        o.DrawTracker(g);
                }
            }
        }

        #endregion

        #region 选择

        public int SelectionCount
        {
            get
            {
                // Recounted on every read; nothing is cached.
                int n = 0;
                foreach (DrawObject o in graphicsList)
                {
                    if (o.Selected) n++;
                }
                return n;
            }
        }

        /// <summary>
        /// 第 index 个选中的图元（按列表顺序），没有时返回 null
        /// </summary>
        public DrawObject GetSelectedObject(int index)
        {
            // The counter starts at -1, so the first selected shape matches index 0. A negative
            // index, or one past the number of selected shapes, returns null.
            int n = -1;
            foreach (DrawObject o in graphicsList)
            {
                if (o.Selected)
                {
                    n++;
                    if (n == index) return o;
                }
            }
            return null;
        }

        public void SelectAll()
        {
            foreach (DrawObject o in graphicsList)
                o.SetSelectedState(true);
        }

        public void UnselectAll()
        {
            foreach (DrawObject o in graphicsList)
            {
                o.SetSelectedState(false);
                // Clears both the normal and the target selection; UnSelectTargetAll clears only
                // the target flag.
                o.SetSelectedTargetState(false);
            }
        }

        public void UnSelectTargetAll()
        {
            foreach (DrawObject o in graphicsList)
                o.SetSelectedTargetState(false);
        }

        /// <summary>
        /// 选中与矩形相交的图元，已有的选择保留
        /// </summary>
        public void SelectInRectangle(Rectangle rectangle)
        {
            foreach (DrawObject o in graphicsList)
            {
                // Uses intersection, not containment, so a shape that only touches the rectangle
                // is selected too.
                if (o.IntersectsWith(rectangle))
                    o.SetSelectedState(true);
            }
        }

        #endregion
    }

    /// <summary>
    /// DrawObject.HitTest 的返回值：-1 未命中，0 命中图元，1..HandleCount 命中句柄
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class HitResult
    {
        public const int None = -1;
        public const int Hit = 0;
    }
}
