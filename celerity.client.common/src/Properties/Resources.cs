using System.Drawing;

namespace celerity.client.common.Properties
{
    /// <summary>
    /// Images of the common forms. The art is not here: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>The folder picker button of the printer set-up.</summary>
        internal static Bitmap 展开
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
