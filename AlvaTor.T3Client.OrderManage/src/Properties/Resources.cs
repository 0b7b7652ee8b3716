using System.Drawing;

namespace AlvaTor.T3Client.OrderManage.Properties
{
    /// <summary>
    /// Images of the order-management forms. The art is missing: each is a blank placeholder,
    /// made once (the panel arrows of the checkout, the pointer of the customer display).
    /// </summary>
    internal class Resources
    {
        private static Bitmap arrowUp;
        private static Bitmap arrowDown;
        private static Bitmap mouseIco;

        internal static Bitmap arrow_up
        {
            get
            {
                if (arrowUp == null)
                    arrowUp = new Bitmap(16, 16);
                return arrowUp;
            }
        }

        internal static Bitmap arrow_down
        {
            get
            {
                if (arrowDown == null)
                    arrowDown = new Bitmap(16, 16);
                return arrowDown;
            }
        }

        internal static Bitmap mouseico
        {
            get
            {
                if (mouseIco == null)
                    mouseIco = new Bitmap(32, 32);
                return mouseIco;
            }
        }
    }
}
