using System.Drawing;

namespace Venue.Draw.Properties
{
    /// <summary>
    /// Images of the stage control. The art is missing: StageDirection1 is a blank placeholder,
    /// made once, so the control can tell its default picture from one the user chose.
    /// </summary>
    internal class Resources
    {
        private static Bitmap stageDirection1;

        internal static Bitmap StageDirection1
        {
            get
            {
                if (stageDirection1 == null)
                    stageDirection1 = new Bitmap(105, 105);
                return stageDirection1;
            }
        }
    }
}
