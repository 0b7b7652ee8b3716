// Stand-in for DevExpress (DevExpress.XtraEditors): holds only what the parts call.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Where a button draws its image.</summary>
    public enum ImageLocation
    {
        Default,
        MiddleCenter
    }

    /// <summary>A push button with a tool tip, an image location and an appearance.</summary>
    public class SimpleButton : System.Windows.Forms.Button
    {
        private static readonly System.Windows.Forms.ToolTip toolTips = new System.Windows.Forms.ToolTip();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private string toolTip = "";
        private ImageLocation imageLocation = ImageLocation.Default;

        public SimpleButton()
        {
            appearance.Changed += delegate { appearance.ApplyTo(this); };
        }

        /// <summary>Text shown while the mouse rests on the button.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? "";
                toolTips.SetToolTip(this, toolTip);
            }
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                if (value == ImageLocation.MiddleCenter)
                {
                    // The image takes the middle of the button, the text drawn over it.
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = TextImageRelation.Overlay;
                }
            }
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }
    }
}
