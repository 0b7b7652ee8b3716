// Stand-in for DevExpress (DevExpress.XtraEditors): holds only what the parts call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>The panel that keeps its size while the split control is resized.</summary>
    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : PanelControl
    {
        private Locations captionLocation = Locations.Default;

        public SplitGroupPanel()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            Dock = DockStyle.Fill;
        }

        public Locations CaptionLocation
        {
            get { return captionLocation; }
            set { captionLocation = value; }
        }
    }

    /// <summary>
    /// Two panels side by side with a movable splitter between them, built on a WinForms
    /// SplitContainer. SplitterPosition is the width of the fixed panel (of Panel1 when none is fixed).
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer split = new SplitContainer();
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel(false);
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private int splitterPosition = 100;
        private bool initializing;

        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            split.SplitterMoved += delegate { ReadSplitterPosition(); };

            Controls.Add(split);
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                split.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2
                    : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : System.Windows.Forms.FixedPanel.None;
                ApplySplitterPosition();
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplySplitterPosition(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ApplySplitterPosition();
        }

        /// <summary>The inner splitter fills the control; sized here since layout may be suspended.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            split.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
            ApplySplitterPosition();
        }

        private bool applying;

        private void ApplySplitterPosition()
        {
            if (initializing || applying) return;
            int total = split.Width - split.SplitterWidth;
            if (total <= 0) return;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition : splitterPosition;
            distance = Math.Max(split.Panel1MinSize, Math.Min(distance, total - split.Panel2MinSize));
            if (distance <= 0) return;
            applying = true;
            try
            {
                split.SplitterDistance = distance;
            }
            finally
            {
                applying = false;
            }
        }

        private void ReadSplitterPosition()
        {
            if (applying) return;
            splitterPosition = fixedPanel == SplitFixedPanel.Panel2
                ? split.Width - split.SplitterWidth - split.SplitterDistance
                : split.SplitterDistance;
        }
    }
}
