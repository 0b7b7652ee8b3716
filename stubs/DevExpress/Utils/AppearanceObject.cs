// Stand-in for DevExpress (DevExpress.Utils): holds only what the parts call.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Where a caption is drawn relative to its panel.</summary>
    public enum Locations
    {
        Default,
        Left,
        Top
    }

    /// <summary>Which of the appearance values are applied to the owner.</summary>
    public class AppearanceOptions
    {
        private bool useFont;
        private bool useBackColor;
        private bool useForeColor;
        internal event EventHandler Changed;

        public bool UseFont { get { return useFont; } set { useFont = value; OnChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; OnChanged(); } }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Font and colours of a control or bar item. A value reaches the owner only while its
    /// Options.UseXxx flag is set, the owner listening to Changed.
    /// </summary>
    public class AppearanceObject
    {
        private Font font;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private readonly AppearanceOptions options = new AppearanceOptions();
        public event EventHandler Changed;

        public AppearanceObject()
        {
            options.Changed += delegate { OnChanged(); };
        }

        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public AppearanceOptions Options { get { return options; } }

        /// <summary>Sets the used values on a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (options.UseFont && font != null) control.Font = font;
            if (options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
        }

        /// <summary>Sets the used values on a tool strip item.</summary>
        internal void ApplyTo(System.Windows.Forms.ToolStripItem item)
        {
            if (options.UseFont && font != null) item.Font = font;
            if (options.UseBackColor && !backColor.IsEmpty) item.BackColor = backColor;
            if (options.UseForeColor && !foreColor.IsEmpty) item.ForeColor = foreColor;
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
