using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace TicketSeatControl.Attributes
{
    /// <summary>
    /// Marks a tool for the ToolBox: its tooltip, the embedded image of its button
    /// ("Resources.x.png" under the assembly's namespace) and its place among the buttons.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ToolAtribute : Attribute
    {
        private string _description;
        private string _imageResource;
        private int _order;

        public ToolAtribute(string description, string imageResource)
        {
            _description = description;
            _imageResource = imageResource;
        }

        public string Description
        {
            get { return _description; }
        }

        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }

        /// <summary>
        /// The button image, or null when the assembly holds no such resource.
        /// </summary>
        public Image TooBoxImage
        {
            get
            {
                Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("TicketSeatControl." + _imageResource);
                if (s == null)
                    return null;
                return Image.FromStream(s);
            }
        }
    }
}
