// Stand-in for DevExpress (DevExpress.XtraBars): holds only what the parts call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>Where an item is shown: in a menu (menu bar or drop-down), a tool bar or a status bar.</summary>
    internal enum StripKind
    {
        Menu,
        Tool,
        Status
    }

    /// <summary>
    /// A command of a bar manager. Each link to it is shown as a tool strip item (a view);
    /// changing the caption, state or shortcut changes every view, clicking a view raises ItemClick.
    /// </summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarShortcut itemShortcut = new BarShortcut();
        private int imageIndex = -1;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        /// <summary>The separators drawn before the item's links that begin a group; hidden with the item.</summary>
        internal readonly List<ToolStripSeparator> GroupSeparators = new List<ToolStripSeparator>();

        public event ItemClickEventHandler ItemClick;

        public BarItem()
        {
            appearance.Changed += delegate { foreach (ToolStripItem v in Views) appearance.ApplyTo(v); };
        }

        /// <summary>Creates the item and registers it in the manager's items with the next free Id.</summary>
        protected BarItem(BarManager manager, string caption)
            : this()
        {
            this.caption = caption ?? "";
            if (manager != null)
            {
                Id = manager.MaxItemId++;
                manager.Items.Add(this);
            }
        }

        public BarManager Manager { get; internal set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                foreach (ToolStripItem v in Views) ShowCaption(v);
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripItem v in Views) v.Enabled = value;
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                foreach (ToolStripItem v in Views) v.Available = value != BarItemVisibility.Never;
                foreach (ToolStripSeparator separator in GroupSeparators) separator.Available = value != BarItemVisibility.Never;
            }
        }

        public BarShortcut ItemShortcut
        {
            get { return itemShortcut; }
            set
            {
                itemShortcut = value ?? new BarShortcut();
                foreach (ToolStripItem v in Views) ApplyShortcut(v);
            }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                foreach (ToolStripItem v in Views) ApplyImage(v);
            }
        }

        /// <summary>Acts as a click on the item: raises ItemClick.</summary>
        public void PerformClick()
        {
            OnClick(null);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Makes the tool strip item that shows this item in the given kind of strip.</summary>
        internal virtual ToolStripItem CreateView(StripKind kind)
        {
            if (kind == StripKind.Menu) return new ToolStripMenuItem();
            return new ToolStripButton();
        }

        /// <summary>Gives a new view the item's state and ties its clicks to the item.</summary>
        internal void Register(ToolStripItem view, BarItemLink link)
        {
            view.Tag = link;
            ShowCaption(view);
            view.Enabled = enabled;
            view.Available = visibility != BarItemVisibility.Never;
            appearance.ApplyTo(view);
            ApplyShortcut(view);
            ApplyImage(view);
            UpdateView(view);
            if (RaisesClick) view.Click += delegate { OnClick(link); };
            Views.Add(view);
        }

        /// <summary>Shows the caption on a view.</summary>
        internal virtual void ShowCaption(ToolStripItem view)
        {
            view.Text = caption;
        }

        /// <summary>False for items whose views open a drop-down or take text instead of running a command.</summary>
        internal virtual bool RaisesClick { get { return true; } }

        /// <summary>Brings a view up to the item's own state (check state, list entries, ...).</summary>
        internal virtual void UpdateView(ToolStripItem view)
        {
        }

        private void ApplyShortcut(ToolStripItem view)
        {
            // The keys are only shown here; the bar manager runs the item when they are pressed.
            ToolStripMenuItem menuItem = view as ToolStripMenuItem;
            if (menuItem != null && !(this is BarSubItem))
                menuItem.ShortcutKeyDisplayString = itemShortcut.Key == Keys.None ? null : new KeysConverter().ConvertToString(itemShortcut.Key);
        }

        private void ApplyImage(ToolStripItem view)
        {
            ImageList images = Manager == null ? null : Manager.Images as ImageList;
            if (images != null && imageIndex >= 0 && imageIndex < images.Images.Count) view.Image = images.Images[imageIndex];
            else view.Image = null;
        }
    }

    /// <summary>A command button; with ButtonStyle Check a click toggles Down.</summary>
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
            : base(manager, caption)
        {
        }

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>Whether a check button is pressed.</summary>
        public bool Down
        {
            get { return down; }
            set
            {
                down = value;
                foreach (ToolStripItem v in Views) UpdateView(v);
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check) Down = !down;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            bool check = ButtonStyle == BarButtonStyle.Check && down;
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = check;
            else if (view is ToolStripButton) ((ToolStripButton)view).Checked = check;
        }
    }

    /// <summary>A sub menu: its links open in a drop-down.</summary>
    public class BarSubItem : BarItem, ILinksOwner
    {
        private readonly LinkList links;

        public BarSubItem()
        {
            links = new LinkList(this);
        }

        public BarSubItem(BarManager manager, string caption)
            : base(manager, caption)
        {
            links = new LinkList(this);
        }

        public LinksInfo LinksPersistInfo { get { return new LinksInfo(links); } }
        public BarItemLinkCollection ItemLinks { get { return new BarItemLinkCollection(links); } }

        internal override ToolStripItem CreateView(StripKind kind)
        {
            if (kind == StripKind.Menu) return new ToolStripMenuItem();
            return new ToolStripDropDownButton();
        }

        internal override void UpdateView(ToolStripItem view)
        {
            ToolStripDropDownItem dropDown = view as ToolStripDropDownItem;
            if (dropDown != null && Manager != null) Manager.FillItems(links, dropDown.DropDownItems, dropDown, StripKind.Menu);
        }

        internal override bool RaisesClick { get { return false; } }

        void ILinksOwner.OnLinksChanged()
        {
            foreach (ToolStripItem v in Views.ToArray()) UpdateView(v);
        }
    }

    /// <summary>A text shown in a bar, e.g. a status bar panel; Spring gives it the bar's free width.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
            TextAlignment = StringAlignment.Center;
        }

        public BarStaticItemSize AutoSize { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateView(StripKind kind)
        {
            ToolStripLabel label = kind == StripKind.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
            label.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            if (label is ToolStripStatusLabel)
            {
                ToolStripStatusLabel status = (ToolStripStatusLabel)label;
                status.Spring = AutoSize == BarStaticItemSize.Spring;
                status.BorderSides = ToolStripStatusLabelBorderSides.Left;
            }
            return label;
        }
    }

    /// <summary>An editor in a bar (a combo box for a RepositoryItemComboBox, else a text box).</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;
        private bool updating;

        public event EventHandler EditValueChanged;

        public BarEditItem()
        {
            Width = 120;
        }

        public int Width { get; set; }

        public RepositoryItem Edit
        {
            get { return edit; }
            set
            {
                RepositoryItemComboBox old = edit as RepositoryItemComboBox;
                if (old != null) old.Items.Changed -= OnListChanged;
                edit = value;
                RepositoryItemComboBox combo = edit as RepositoryItemComboBox;
                if (combo != null) combo.Items.Changed += OnListChanged;
            }
        }

        /// <summary>The value in the editor; setting it (or typing) raises EditValueChanged.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (ToolStripItem v in Views) UpdateView(v);
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateView(StripKind kind)
        {
            ToolStripControlHost host;
            if (edit is RepositoryItemComboBox)
            {
                ToolStripComboBox combo = new ToolStripComboBox();
                combo.SelectedIndexChanged += delegate { TakeText(combo); };
                host = combo;
            }
            else
            {
                host = new ToolStripTextBox();
            }
            host.AutoSize = false;
            host.Width = Width;
            host.TextChanged += delegate { TakeText(host); };
            return host;
        }

        /// <summary>The caption goes on the label before the editor; the editor shows the value.</summary>
        internal override void ShowCaption(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost)) view.Text = Caption;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost)) return;
            updating = true;
            try
            {
                ToolStripComboBox combo = view as ToolStripComboBox;
                RepositoryItemComboBox list = edit as RepositoryItemComboBox;
                if (combo != null && list != null)
                {
                    combo.Items.Clear();
                    foreach (object o in list.Items) combo.Items.Add(o);
                }
                string text = editValue == null ? "" : editValue.ToString();
                if (view.Text != text) view.Text = text;
            }
            finally
            {
                updating = false;
            }
        }

        internal override bool RaisesClick { get { return false; } }

        private void TakeText(ToolStripItem view)
        {
            if (updating) return;
            EditValue = view.Text;
        }

        private void OnListChanged(object sender, EventArgs e)
        {
            foreach (ToolStripItem v in Views) UpdateView(v);
        }
    }

    /// <summary>The list of the MDI form's child windows, shown in place in its menu; a click activates the window.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal override bool RaisesClick { get { return false; } }

        internal override ToolStripItem CreateView(StripKind kind)
        {
            if (kind == StripKind.Menu) return new ToolStripMenuItem();
            return new ToolStripDropDownButton();
        }
    }

    /// <summary>One entry of a window list.</summary>
    internal class MdiWindowEntry : ToolStripMenuItem
    {
        internal MdiWindowEntry(System.Windows.Forms.Form child, bool active)
        {
            Text = child.Text;
            Checked = active;
            Click += delegate { child.Activate(); };
        }
    }
}
