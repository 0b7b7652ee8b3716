// Stand-in for DevExpress (DevExpress.XtraTab): holds only what the parts call.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>Where a tab header shows its close button.</summary>
    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPagesAndTabControlHeader
    }

    /// <summary>Buttons in a tab header.</summary>
    [Flags]
    public enum TabButtons
    {
        None = 0,
        Default = 1,
        Close = 2
    }

    /// <summary>A tab control (a WinForms TabControl).</summary>
    public class XtraTabControl : TabControl
    {
    }

    /// <summary>A page of an XtraTabControl.</summary>
    public class XtraTabPage : TabPage
    {
    }
}
