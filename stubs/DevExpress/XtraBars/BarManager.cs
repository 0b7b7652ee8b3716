// Stand-in for DevExpress (DevExpress.XtraBars): holds only what the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>The items of a manager.</summary>
    public class BarManagerItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly BarManager manager;

        internal BarManagerItems(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return items.Count; } }
        public BarItem this[int index] { get { return items[index]; } }

        public void Add(BarItem item)
        {
            if (items.Contains(item)) return;
            items.Add(item);
            item.Manager = manager;
        }

        public void AddRange(BarItem[] range)
        {
            foreach (BarItem item in range) Add(item);
        }

        public IEnumerator<BarItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// The bars of a form and their items. At EndInit each bar becomes a WinForms strip in the
    /// dock area of its side (the main menu a MenuStrip that is the form's MainMenuStrip, the status
    /// bar a StatusStrip); each link becomes a strip item that raises its item's ItemClick.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly Bars bars;
        private readonly BarDockControls dockControls;
        private readonly BarManagerItems items;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private bool initializing;
        private bool built;

        /// <summary>Raised when the customization dialog is closed.</summary>
        public event EventHandler EndCustomization;

        public BarManager()
        {
            bars = new Bars(this);
            dockControls = new BarDockControls(this);
            items = new BarManagerItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Bars Bars { get { return bars; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public BarManagerItems Items { get { return items; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Build();
        }

        /// <summary>Opens the dialog where the user shows or hides bars and picks the commands on each.</summary>
        public void Customize()
        {
            using (BarCustomizationForm dialog = new BarCustomizationForm(this))
            {
                dialog.ShowDialog(Form);
            }
            if (EndCustomization != null) EndCustomization(this, EventArgs.Empty);
        }

        internal void OnBarAdded(Bar bar)
        {
            if (built) BuildBar(bar);
        }

        internal StripKind KindOf(Bar bar)
        {
            if (bar == MainMenu) return StripKind.Menu;
            if (bar == StatusBar) return StripKind.Status;
            return StripKind.Tool;
        }

        private void Build()
        {
            if (Form == null || initializing) return;
            if (!built) Application.AddMessageFilter(new ShortcutFilter(this));
            built = true;
            foreach (Bar bar in bars)
            {
                if (bar.Strip == null) BuildBar(bar);
            }
        }

        private void BuildBar(Bar bar)
        {
            StripKind kind = KindOf(bar);
            ToolStrip strip;
            if (kind == StripKind.Menu) strip = new MenuStrip();
            else if (kind == StripKind.Status) strip = new StatusStrip { SizingGrip = false };
            else strip = new ToolStrip();
            strip.Tag = bar;
            strip.Text = bar.Text;
            strip.Name = bar.BarName;
            strip.GripStyle = kind == StripKind.Tool && bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            bar.Appearance.ApplyTo(strip);
            bar.Strip = strip;
            FillItems(bar.Links, strip.Items, null, kind);

            BarDockControl area = DockControlFor(bar.DockStyle);
            bool vertical = area.Dock == DockStyle.Left || area.Dock == DockStyle.Right;
            strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            // A table lays out the status bar so that Spring items take the free width.
            else if (kind == StripKind.Status) strip.LayoutStyle = ToolStripLayoutStyle.Table;
            // A multi-line bar wraps its items onto more rows instead of hiding them.
            else if (bar.OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            strip.Visible = bar.Visible;
            area.Controls.Add(strip);
            // Rows stack from the edge inwards: the first row is docked first, i.e. has the highest index.
            List<Control> ordered = area.Controls.Cast<Control>()
                .OrderByDescending(c => c.Tag is Bar ? ((Bar)c.Tag).DockRow : 0)
                .ThenByDescending(c => c.Tag is Bar ? ((Bar)c.Tag).DockCol : 0).ToList();
            for (int i = 0; i < ordered.Count; i++) area.Controls.SetChildIndex(ordered[i], i);
            strip.SizeChanged += delegate { area.Arrange(); };
            area.Arrange();

            System.Windows.Forms.Form form = Form as System.Windows.Forms.Form;
            if (kind == StripKind.Menu && form != null) form.MainMenuStrip = (MenuStrip)strip;
        }

        /// <summary>The dock area of the given side, made and put on the form when there is none.</summary>
        private BarDockControl DockControlFor(BarDockStyle style)
        {
            DockStyle side = style == BarDockStyle.Bottom ? DockStyle.Bottom
                : style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (BarDockControl c in dockControls)
            {
                if (c.Dock == side) return c;
            }
            BarDockControl area = new BarDockControl { Dock = side };
            dockControls.Add(area);
            Form.Controls.Add(area);
            area.BringToFront();
            return area;
        }

        /// <summary>Fills a strip or drop-down with the views of the links, replacing what was there.</summary>
        internal void FillItems(LinkList links, ToolStripItemCollection target, ToolStripDropDownItem owner, StripKind kind)
        {
            Unregister(target);
            target.Clear();
            foreach (BarItemLink link in links.Links.ToArray())
            {
                BarItem item = link.Item;
                if (item == null) continue;
                if (item.Manager == null) items.Add(item);
                if (link.BeginGroup && target.Count > 0)
                {
                    ToolStripSeparator separator = new ToolStripSeparator { Tag = item, Available = item.Visibility != BarItemVisibility.Never };
                    item.GroupSeparators.Add(separator);
                    target.Add(separator);
                }
                if (item is BarMdiChildrenListItem && owner != null)
                {
                    // In a drop-down the window list takes the place of the item: a hidden marker
                    // after which the windows are listed each time the drop-down opens.
                    target.Add(new ToolStripSeparator { Tag = link, Available = false });
                    owner.DropDownOpening -= OnWindowListOpening;
                    owner.DropDownOpening += OnWindowListOpening;
                    continue;
                }
                if (item is BarEditItem && item.Caption.Length > 0)
                {
                    ToolStripLabel label = new ToolStripLabel();
                    target.Add(label);
                    item.Register(label, link);
                }
                ToolStripItem view = item.CreateView(kind);
                target.Add(view);
                item.Register(view, link);
                if (item is BarMdiChildrenListItem)
                {
                    ((ToolStripDropDownItem)view).DropDownItems.Add(new ToolStripSeparator { Tag = link, Available = false });
                    ((ToolStripDropDownItem)view).DropDownOpening += OnWindowListOpening;
                }
            }
        }

        private static void Unregister(ToolStripItemCollection target)
        {
            foreach (ToolStripItem view in target)
            {
                BarItemLink link = view.Tag as BarItemLink;
                if (link != null && link.Item != null) link.Item.Views.Remove(view);
                if (view is ToolStripSeparator && view.Tag is BarItem) ((BarItem)view.Tag).GroupSeparators.Remove((ToolStripSeparator)view);
                ToolStripDropDownItem dropDown = view as ToolStripDropDownItem;
                if (dropDown != null && dropDown.HasDropDownItems) Unregister(dropDown.DropDownItems);
            }
        }

        /// <summary>Lists the MDI child windows after the window-list marker of the opening drop-down.</summary>
        private void OnWindowListOpening(object sender, EventArgs e)
        {
            ToolStripItemCollection list = ((ToolStripDropDownItem)sender).DropDownItems;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i] is MdiWindowEntry) list.RemoveAt(i);
            }
            int at = 0;
            for (int i = 0; i < list.Count; i++)
            {
                BarItemLink link = list[i].Tag as BarItemLink;
                if (list[i] is ToolStripSeparator && link != null && link.Item is BarMdiChildrenListItem) at = i + 1;
            }
            System.Windows.Forms.Form form = Form as System.Windows.Forms.Form;
            if (form == null) return;
            int first = at;
            foreach (System.Windows.Forms.Form child in form.MdiChildren)
            {
                if (!child.Visible) continue;
                list.Insert(at++, new MdiWindowEntry(child, child == form.ActiveMdiChild));
            }
            // The group line before the list shows only while there are windows to list.
            if (first >= 2 && list[first - 2] is ToolStripSeparator && list[first - 2].Tag is BarMdiChildrenListItem) list[first - 2].Available = at > first;
        }
    }
}
