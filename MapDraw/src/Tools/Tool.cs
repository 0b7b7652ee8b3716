/*
 * Base types for canvas tools. Tool keeps a per-instance cache of cursors loaded from embedded
 * .cur resources and holds the id of the object under the mouse. It also gives empty virtual mouse
 * handlers, so a subclass overrides only the events it needs. ToolObject adds the drawing flow: a
 * subclass's OnMouseDown builds an object and passes it to AddNewObject, which selects only that
 * object, adds it, captures the mouse and marks the document dirty. The inherited OnMouseUp then
 * normalizes Items[0], makes a new ToolPointer active and releases capture, so one press and
 * release places one object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MapDraw.Controls;
using MapDraw.Objects;

namespace MapDraw.Tools
{
    /// <summary>
    /// 画布工具的基类：DrawArea 把（按缩放换算后的）鼠标事件交给当前工具
    /// </summary>
    [ComVisible(true)]
    public abstract class Tool
    {
        /// <summary>
        /// 鼠标所在图元的 ObjectId，-1 表示不在任何图元上
        /// </summary>
        private int _mouseonoid = -1;
        /// <summary>
        /// Owned by one tool instance. The cross fallback is stored too, so a missing or unreadable
        /// resource is looked up only once per instance.
        /// </summary>
        private readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>();

        /// <summary>
        /// 取资源 "MapDraw.Resources.{name}.cur" 的光标；资源不存在或无法加载时用十字光标
        /// </summary>
        protected Cursor GetCursor(string name)
        {
            if (cursors.ContainsKey(name)) return cursors[name];
            Cursor cursor = System.Windows.Forms.Cursors.Cross;
            // For name "Text" this asks for "MapDraw.Resources.Text.cur". A null stream means
            // there is no such resource, and the cross cursor stays.
            Stream s = Assembly.GetAssembly(typeof(Tool)).GetManifestResourceStream(string.Format("MapDraw.Resources.{0}.cur", name));
            if (s != null)
            {
                try
                {
                    cursor = new Cursor(s);
                }
                catch (Exception)
                {
                }
            }
            cursors.Add(name, cursor);
            return cursor;
        }

        public int MouseOnObjectId
        {
            get { return _mouseonoid; }
            set { _mouseonoid = value; }
        }

        #region 事件
        public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnClick(DrawArea drawArea, EventArgs e)
        {
        }

        public virtual void OnDoubleClick(DrawArea drawArea, EventArgs e)
        {
        }
        #endregion
    }

    /// <summary>
    /// 绘制图元的工具：按下时加入新图元，松开后交回指针工具
    /// </summary>
    [ComVisible(true)]
    public abstract class ToolObject : Tool
    {
        private Cursor cursor;

        protected Cursor Cursor
        {
            get { return cursor; }
            set { cursor = value; }
        }

        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            // Items[0] 是 AddNewObject 刚加入的图元
            drawArea.Document.Items[0].Normalize();
            drawArea.ActiveTool = new ToolPointer();
            drawArea.Capture = false;
            drawArea.Refresh();
        }

        /// <summary>
        /// 只选中新图元，并捕获鼠标以便拖动调整大小
        /// </summary>
        protected void AddNewObject(DrawArea drawArea, DrawObject o)
        {
            drawArea.Document.Items.UnselectAll();
            o.SetSelectedState(true);
            drawArea.Document.Items.Add(o);
            // Capture keeps move and up events coming while the user drags, even outside the area.
            drawArea.Capture = true;
            drawArea.Refresh();
            drawArea.Document.SetDirtyFlag(true);
        }
    }
}
