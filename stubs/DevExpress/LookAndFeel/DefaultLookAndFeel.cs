// Stand-in for DevExpress (DevExpress.LookAndFeel): holds only what the parts call.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    /// <summary>Painting styles a window can be switched to.</summary>
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    /// <summary>
    /// Style and skin of a control, or of the whole application when it belongs to a
    /// DefaultLookAndFeel. Skins are not drawn; a style only picks the tool strip renderer.
    /// </summary>
    public class UserLookAndFeel
    {
        private LookAndFeelStyle style = LookAndFeelStyle.Skin;
        private string skinName = "";
        private bool useDefaultLookAndFeel = true;
        private readonly bool isDefault;
        public event EventHandler StyleChanged;

        internal UserLookAndFeel(bool isDefault)
        {
            this.isDefault = isDefault;
        }

        public LookAndFeelStyle Style
        {
            get { return style; }
            set { style = value; OnStyleChanged(); }
        }

        public string SkinName
        {
            get { return skinName; }
            set { skinName = value ?? ""; OnStyleChanged(); }
        }

        /// <summary>True while the control follows the application's DefaultLookAndFeel.</summary>
        public bool UseDefaultLookAndFeel
        {
            get { return useDefaultLookAndFeel; }
            set { useDefaultLookAndFeel = value; OnStyleChanged(); }
        }

        private void OnStyleChanged()
        {
            // The application style decides how every menu, tool and status bar is rendered:
            // the flat and 3D styles use the system look, Office2003 and skins the professional one.
            if (isDefault)
            {
                ToolStripManager.RenderMode = (style == LookAndFeelStyle.Office2003 || style == LookAndFeelStyle.Skin)
                    ? ToolStripManagerRenderMode.Professional
                    : ToolStripManagerRenderMode.System;
            }
            if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>The application-wide look and feel, placed on the main window.</summary>
    public class DefaultLookAndFeel : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel(true);

        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }
    }
}
