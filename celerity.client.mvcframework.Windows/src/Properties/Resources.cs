using System.Drawing;

namespace celerity.client.mvcframework.Properties
{
    /// <summary>
    /// The framework's images. The art is not here: each is a blank placeholder of its size.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Background of the logon panel.</summary>
        internal static Bitmap mngpwlogon
        {
            get { return new Bitmap(420, 260); }
        }

        /// <summary>The spinner's plus button.</summary>
        internal static Bitmap add
        {
            get { return new Bitmap(35, 32); }
        }

        /// <summary>The spinner's minus button.</summary>
        internal static Bitmap Subtraction
        {
            get { return new Bitmap(35, 32); }
        }
    }
}
