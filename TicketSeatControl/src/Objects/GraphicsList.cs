using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using TicketSeatControl.Core;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// The shapes of a document. Index 0 is the top: Add puts a new shape there, Draw paints from
    /// the last to the first, and hit tests walk from the first.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class GraphicsList : IEnumerable<DrawObject>
    {
        private List<DrawObject> graphicsList = new List<DrawObject>();

        /// <summary>
        /// The document that owns the list; set again by Document after loading.
        /// </summary>
        [NonSerialized]
        public Document parentDocument;

        [field: NonSerialized]
        public event EventHandler SelectedObjectChanged;

        public GraphicsList()
        {
        }

        #region List
        public int Count
        {
            get { return graphicsList.Count; }
        }

        public DrawObject this[int index]
        {
            get { return graphicsList[index]; }
        }

        public void Add(DrawObject obj)
        {
            PrepareObject(obj);
            graphicsList.Insert(0, obj);
        }

        public void Insert(int index, DrawObject obj)
        {
            PrepareObject(obj);
            graphicsList.Insert(index, obj);
        }

        public bool Remove(DrawObject obj)
        {
            obj.SelectChanged -= new EventHandler(Object_SelectChanged);
            return graphicsList.Remove(obj);
        }

        public void RemoveAt(int index)
        {
            graphicsList[index].SelectChanged -= new EventHandler(Object_SelectChanged);
            graphicsList.RemoveAt(index);
        }

        public void Clear()
        {
            foreach (DrawObject o in graphicsList)
                o.SelectChanged -= new EventHandler(Object_SelectChanged);
            graphicsList.Clear();
        }

        public DrawObject Find(Predicate<DrawObject> match)
        {
            return graphicsList.Find(match);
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
        /// Makes a shape ready for the list: it reports its selection changes through
        /// SelectedObjectChanged. Shapes read from a file come here once more after loading.
        /// </summary>
        public void PrepareObject(DrawObject obj)
        {
            obj.SelectChanged -= new EventHandler(Object_SelectChanged);
            obj.SelectChanged += new EventHandler(Object_SelectChanged);
        }

        private void Object_SelectChanged(object sender, EventArgs e)
        {
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(sender, e);
        }
        #endregion

        #region Drawing
        public void Draw(Graphics g)
        {
            for (int i = graphicsList.Count - 1; i >= 0; i--)
            {
                DrawObject o = graphicsList[i];
                o.Draw(g);
                if (o.Selected)
                    o.DrawTracker(g);
            }
        }
        #endregion

        #region Selection
        public int SelectionCount
        {
            get
            {
                int n = 0;
                foreach (DrawObject o in graphicsList)
                {
                    if (o.Selected)
                        n++;
                }
                return n;
            }
        }

        /// <summary>
        /// The index-th selected shape in list order, or null.
        /// </summary>
        public DrawObject GetSelectedObject(int index)
        {
            int n = -1;
            foreach (DrawObject o in graphicsList)
            {
                if (o.Selected)
                {
                    n++;
                    if (n == index)
                        return o;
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
                o.SetSelectedState(false);
        }

        public void UnSelectTargetAll()
        {
            foreach (DrawObject o in graphicsList)
                o.SetSelectedTargetState(false);
        }

        /// <summary>
        /// Adds every shape that meets the rectangle to the selection.
        /// </summary>
        public void SelectInRectangle(Rectangle rectangle)
        {
            foreach (DrawObject o in graphicsList)
            {
                if (o.IntersectsWith(rectangle))
                    o.SetSelectedState(true);
            }
        }
        #endregion

        #region Grid
        public void SetCellSize(Size cellSize)
        {
            foreach (DrawObject o in graphicsList)
                o.CellSize = cellSize;
        }

        /// <summary>
        /// Gives the label style to every shape of the given data kind.
        /// </summary>
        public void SetDrawObjectFormat(DrawObjectFormat format, DbTypeEnum dbType)
        {
            foreach (DrawObject o in graphicsList)
            {
                if (o.DbEnum != dbType)
                    continue;
                o.Alignment = format.Alignment;
                o.LineAlignment = format.LineAlignment;
                o.TextFormat = format.TextFormat;
                o.FontColor = format.FontColor;
                o.TextFont = format.TextFont;
                o.PenWidth = format.PenWidth;
                o.TextRotationAngle = format.TextRotationAngle;
            }
        }
        #endregion
    }
}
