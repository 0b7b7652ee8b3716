// Stand-in for DevExpress (DevExpress.XtraBars): holds only what the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>Behaviour options of a bar.</summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A bar of a bar manager, shown as a WinForms strip: the manager's MainMenu as a MenuStrip,
    /// its StatusBar as a StatusStrip, any other bar as a ToolStrip, docked in the BarDockControl of
    /// its DockStyle. Its links can be changed at any time; the strip follows.
    /// </summary>
    public class Bar : ILinksOwner
    {
        private readonly LinkList links;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly BarOptions optionsBar = new BarOptions();
        private string text = "";
        private bool visible = true;

        public Bar()
        {
            links = new LinkList(this);
            DockStyle = BarDockStyle.Top;
            appearance.Changed += delegate { if (Strip != null) appearance.ApplyTo(Strip); };
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public int Offset { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public BarOptions OptionsBar { get { return optionsBar; } }
        public LinksInfo LinksPersistInfo { get { return new LinksInfo(links); } }
        public BarItemLinkCollection ItemLinks { get { return new BarItemLinkCollection(links); } }

        /// <summary>The strip showing the bar, made when the manager is set up.</summary>
        internal ToolStrip Strip { get; set; }
        internal LinkList Links { get { return links; } }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Strip != null) Strip.Text = text;
            }
        }

        /// <summary>Whether the bar is shown (switched in the manager's customization dialog).</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null)
                {
                    Strip.Visible = value;
                    if (Strip.Parent is BarDockControl) ((BarDockControl)Strip.Parent).Arrange();
                }
            }
        }

        void ILinksOwner.OnLinksChanged()
        {
            if (Strip != null && Manager != null) Manager.FillItems(links, Strip.Items, null, Manager.KindOf(this));
        }
    }

    /// <summary>The bars of a manager.</summary>
    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return bars.Count; } }
        public Bar this[int index] { get { return bars[index]; } }

        public void Add(Bar bar)
        {
            if (bars.Contains(bar)) return;
            bars.Add(bar);
            bar.Manager = manager;
            manager.OnBarAdded(bar);
        }

        public void AddRange(Bar[] range)
        {
            foreach (Bar bar in range) Add(bar);
        }

        public IEnumerator<Bar> GetEnumerator()
        {
            return bars.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The area along one edge of the form that holds the bars docked there, one row per bar,
    /// sized to them.
    /// </summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            TabStop = false;
            Size = Size.Empty;
        }

        public BarManager Manager { get; internal set; }

        /// <summary>Sizes the area to the visible bars in it.</summary>
        internal void Arrange()
        {
            int size = 0;
            bool vertical = Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right;
            foreach (Control c in Controls)
            {
                Bar bar = c.Tag as Bar;
                if (bar != null && !bar.Visible) continue;
                size += vertical ? c.Width : c.Height;
            }
            if (vertical) Width = size;
            else Height = size;
        }
    }

    /// <summary>The dock areas of a manager. Areas added without a side take Top, Bottom, Left, Right in turn.</summary>
    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private static readonly System.Windows.Forms.DockStyle[] sides =
        {
            System.Windows.Forms.DockStyle.Top, System.Windows.Forms.DockStyle.Bottom,
            System.Windows.Forms.DockStyle.Left, System.Windows.Forms.DockStyle.Right
        };
        private readonly List<BarDockControl> controls = new List<BarDockControl>();
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return controls.Count; } }
        public BarDockControl this[int index] { get { return controls[index]; } }

        public void Add(BarDockControl control)
        {
            if (controls.Contains(control)) return;
            if (control.Dock == System.Windows.Forms.DockStyle.None && controls.Count < sides.Length) control.Dock = sides[controls.Count];
            control.Manager = manager;
            controls.Add(control);
        }

        public IEnumerator<BarDockControl> GetEnumerator()
        {
            return controls.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
