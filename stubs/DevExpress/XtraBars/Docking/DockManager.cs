// Stand-in for DevExpress (DevExpress.XtraBars.Docking): holds only what the parts call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>How a dock panel is shown.</summary>
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    /// <summary>The side of the form a dock panel sits on.</summary>
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility)
        {
            Panel = panel;
            Visibility = visibility;
            OldVisibility = oldVisibility;
        }

        public DockPanel Panel { get; private set; }
        public DockVisibility Visibility { get; private set; }
        public DockVisibility OldVisibility { get; private set; }
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; private set; }
    }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    /// <summary>The dock panels of a form: the strips along its edges that hold auto-hidden panels.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private readonly List<AutoHideContainer> autoHideContainers = new List<AutoHideContainer>();
        private readonly List<string> topZIndexControls = new List<string>();

        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public List<AutoHideContainer> AutoHideContainers { get { return autoHideContainers; } }
        public ContainerControl Form { get; set; }

        /// <summary>Type names of the controls kept nearer the form's edge than the dock panels.</summary>
        public List<string> TopZIndexControls { get { return topZIndexControls; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (AutoHideContainer container in autoHideContainers) container.Refresh();
        }
    }

    /// <summary>The client area of a dock panel, holding the controls placed in it.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// A strip along one edge of the form with a button per auto-hidden dock panel. Clicking the
    /// button slides the panel out over the form's edge (and back in).
    /// </summary>
    public class AutoHideContainer : Panel
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();

        public AutoHideContainer()
        {
            buttons.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.TopDown;
            buttons.Margin = Padding.Empty;
            base.Controls.Add(buttons);
            Width = 24;
            Height = 24;
        }

        /// <summary>The auto-hidden panels this strip holds.</summary>
        internal List<DockPanel> Panels = new List<DockPanel>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DockPanel panel = e.Control as DockPanel;
            if (panel != null)
            {
                if (!Panels.Contains(panel)) Panels.Add(panel);
                panel.HideContainer = this;
                panel.Visible = false;
                Refresh();
            }
        }

        /// <summary>Docks the strip on the side of its panels and shows one button per auto-hidden panel.</summary>
        public override void Refresh()
        {
            bool any = false;
            buttons.Controls.Clear();
            foreach (DockPanel panel in Panels)
            {
                if (Dock == DockStyle.None) Dock = DockPanel.ToDockStyle(panel.Dock);
                if (panel.Visibility != DockVisibility.AutoHide) continue;
                any = true;
                System.Windows.Forms.Button b = new System.Windows.Forms.Button();
                b.Text = panel.Text;
                b.Tag = panel;
                b.Margin = Padding.Empty;
                bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
                b.Size = vertical ? new Size(22, 80) : new Size(80, 22);
                DockPanel p = panel;
                b.Click += delegate { p.SlideOut(!p.IsSlidOut); };
                buttons.FlowDirection = vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                buttons.Controls.Add(b);
            }
            Visible = any;
            base.Refresh();
        }
    }

    /// <summary>
    /// A panel docked on one side of the form. Visible docks it there with a caption band (pin
    /// button: auto hide, close button: hidden, raising ClosedPanel); AutoHide keeps it in its
    /// AutoHideContainer behind a button; Hidden removes it from view.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly ToolStrip captionBand = new ToolStrip();
        private readonly ToolStripLabel caption = new ToolStripLabel();
        private readonly ToolStripButton pinButton = new ToolStripButton();
        private readonly ToolStripButton closeButton = new ToolStripButton("×");
        private DockVisibility visibility = DockVisibility.Visible;
        private DockingStyle dock = DockingStyle.Right;
        private bool slidOut;

        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelEventHandler ClosedPanel;

        public DockPanel()
        {
            captionBand.Dock = DockStyle.Top;
            captionBand.GripStyle = ToolStripGripStyle.Hidden;
            pinButton.Alignment = ToolStripItemAlignment.Right;
            pinButton.Click += delegate
            {
                Visibility = visibility == DockVisibility.Visible ? DockVisibility.AutoHide : DockVisibility.Visible;
            };
            closeButton.Alignment = ToolStripItemAlignment.Right;
            closeButton.Click += delegate { Close(); };
            captionBand.Items.AddRange(new ToolStripItem[] { caption, closeButton, pinButton });
            Controls.Add(captionBand);
            appearance.Changed += delegate { appearance.ApplyTo(this); };
            UpdatePin();
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        /// <summary>The auto-hide strip the panel was placed in, where it goes when auto-hidden.</summary>
        internal AutoHideContainer HideContainer { get; set; }
        internal bool IsSlidOut { get { return slidOut; } }

        /// <summary>The side of the form the panel sits on.</summary>
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                if (visibility == DockVisibility.Visible || slidOut) base.Dock = ToDockStyle(dock);
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                DockVisibility old = visibility;
                visibility = value;
                ApplyVisibility();
                if (VisibilityChanged != null) VisibilityChanged(this, new VisibilityChangedEventArgs(this, value, old));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
            if (HideContainer != null) HideContainer.Refresh();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption band stays on top of the panel's client area.
            if (e.Control != captionBand) Controls.SetChildIndex(captionBand, Controls.Count - 1);
        }

        /// <summary>Hides the panel and raises ClosedPanel.</summary>
        public void Close()
        {
            Visibility = DockVisibility.Hidden;
            if (ClosedPanel != null) ClosedPanel(this, new DockPanelEventArgs(this));
        }

        internal static DockStyle ToDockStyle(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Fill: return DockStyle.Fill;
                case DockingStyle.Float: return DockStyle.None;
                default: return DockStyle.Right;
            }
        }

        /// <summary>The form (or other container) the panel docks on: the parent of its auto-hide strip.</summary>
        private Control Host
        {
            get
            {
                if (HideContainer != null) return HideContainer.Parent;
                return Parent;
            }
        }

        /// <summary>Shows an auto-hidden panel over the form's edge, or takes it back.</summary>
        internal void SlideOut(bool show)
        {
            if (visibility != DockVisibility.AutoHide) return;
            slidOut = show;
            Control host = Host;
            if (show && host != null)
            {
                MoveTo(host);
                base.Dock = ToDockStyle(dock);
                TakeOriginalSize();
                Visible = true;
                BringToFront();
            }
            else
            {
                Visible = false;
                if (HideContainer != null) MoveTo(HideContainer);
            }
        }

        private void MoveTo(Control parent)
        {
            if (Parent == parent) return;
            if (Parent != null) Parent.Controls.Remove(this);
            parent.Controls.Add(this);
        }

        private void ApplyVisibility()
        {
            slidOut = false;
            UpdatePin();
            Control host = Host;
            switch (visibility)
            {
                case DockVisibility.Visible:
                    if (host != null) MoveTo(host);
                    base.Dock = ToDockStyle(dock);
                    TakeOriginalSize();
                    Visible = true;
                    // Docked inside the bars, outside the MDI area: laid out after them.
                    if (Parent != null && HideContainer != null && HideContainer.Parent == Parent)
                        Parent.Controls.SetChildIndex(this, Parent.Controls.GetChildIndex(HideContainer));
                    break;
                case DockVisibility.AutoHide:
                    Visible = false;
                    if (HideContainer != null) MoveTo(HideContainer);
                    break;
                default:
                    Visible = false;
                    break;
            }
            if (HideContainer != null) HideContainer.Refresh();
        }

        /// <summary>A panel docked on a side gets at least its original width (height on top or bottom).</summary>
        private void TakeOriginalSize()
        {
            if ((dock == DockingStyle.Left || dock == DockingStyle.Right) && Width < OriginalSize.Width) Width = OriginalSize.Width;
            if ((dock == DockingStyle.Top || dock == DockingStyle.Bottom) && Height < OriginalSize.Height) Height = OriginalSize.Height;
        }

        private void UpdatePin()
        {
            pinButton.Text = visibility == DockVisibility.Visible ? "自动隐藏" : "固定";
        }
    }
}
