// Stand-in for DevExpress (DevExpress.XtraEditors): holds only what the parts call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A bordered panel with an appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public PanelControl()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>A panel whose caption (Text) is drawn in a header band above its controls.</summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 20;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle band = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (Brush b = new SolidBrush(SystemColors.ControlDark))
            {
                e.Graphics.FillRectangle(b, band);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, band.Width - 8, band.Height),
                SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
