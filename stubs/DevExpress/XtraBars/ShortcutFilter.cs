// Stand-in for DevExpress (DevExpress.XtraBars): the keyboard side of BarManager.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Keys pressed in the manager's form (or one of its MDI children) run the shown, enabled item
    /// whose ItemShortcut they match; Alt with a letter opens the main-menu entry with that access key.
    /// </summary>
    internal class ShortcutFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private readonly BarManager manager;

        internal ShortcutFilter(BarManager manager)
        {
            this.manager = manager;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            System.Windows.Forms.Form form = manager.Form as System.Windows.Forms.Form;
            if (form == null || form.IsDisposed)
            {
                Application.RemoveMessageFilter(this);
                return false;
            }
            Control target = Control.FromChildHandle(m.HWnd);
            System.Windows.Forms.Form targetForm = target == null ? null : target.FindForm();
            if (targetForm == null || (targetForm != form && targetForm.MdiParent != form)) return false;
            Keys keys = ((Keys)(int)m.WParam.ToInt64() & Keys.KeyCode) | Control.ModifierKeys;
            return Process(keys, targetForm == form ? null : targetForm);
        }

        /// <summary>
        /// Runs what the keys stand for; false when they stand for nothing. An access key that a
        /// control of the MDI child holds is left to the child.
        /// </summary>
        internal bool Process(Keys keys, System.Windows.Forms.Form child)
        {
            if ((keys & Keys.KeyCode) == Keys.ControlKey || (keys & Keys.KeyCode) == Keys.ShiftKey || (keys & Keys.KeyCode) == Keys.Menu) return false;
            foreach (BarItem item in manager.Items)
            {
                if (item.ItemShortcut.Key == keys && item.Enabled && item.Visibility != BarItemVisibility.Never
                    && item.Views.Count > 0 && !(item is BarSubItem))
                {
                    item.OnClick(null);
                    return true;
                }
            }
            if ((keys & Keys.Modifiers) == Keys.Alt && manager.MainMenu != null && manager.MainMenu.Strip != null)
            {
                char letter = char.ToUpperInvariant((char)(keys & Keys.KeyCode));
                if (child != null && HasMnemonic(child, letter)) return false;
                foreach (ToolStripItem view in manager.MainMenu.Strip.Items)
                {
                    int amp = view.Text == null ? -1 : view.Text.IndexOf('&');
                    if (amp >= 0 && amp + 1 < view.Text.Length && char.ToUpperInvariant(view.Text[amp + 1]) == letter && view.Available && view.Enabled)
                    {
                        if (view is ToolStripDropDownItem) ((ToolStripDropDownItem)view).ShowDropDown();
                        else view.PerformClick();
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool HasMnemonic(Control parent, char letter)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Visible && c.Enabled && Control.IsMnemonic(letter, c.Text)) return true;
                if (HasMnemonic(c, letter)) return true;
            }
            return false;
        }
    }
}
