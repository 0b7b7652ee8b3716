using System;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// Window show/hide for the popups, done through the control that owns the handle.
    /// </summary>
    internal static class User32
    {
        internal const int SW_HIDE = 0;

        /// <summary>
        /// Shows (any command but SW_HIDE) or hides the window without moving the focus.
        /// Returns whether it was visible before.
        /// </summary>
        internal static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            Control ctl = Control.FromHandle(hWnd);
            if (ctl == null)
            {
                return false;
            }
            bool wasVisible = ctl.Visible;
            ctl.Visible = nCmdShow != SW_HIDE;
            return wasVisible;
        }
    }
}
