// Stand-in for DevExpress (DevExpress.XtraBars): holds only what the parts call.
using System;

namespace DevExpress.XtraBars
{
    /// <summary>The edge of the form a bar is docked to.</summary>
    public enum BarDockStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>The edges a bar may be docked to.</summary>
    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    /// <summary>How a bar button behaves: a plain button, or a check button that stays down.</summary>
    public enum BarButtonStyle
    {
        Default,
        Check
    }

    /// <summary>How a static item is sized: fixed, or taking the free width of its bar.</summary>
    public enum BarStaticItemSize
    {
        None,
        Spring
    }

    /// <summary>What a link shows of its item.</summary>
    public enum BarItemPaintStyle
    {
        Standard
    }

    /// <summary>Which link settings override the item's own.</summary>
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        PaintStyle = 1
    }

    /// <summary>Whether an item is shown.</summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }
}
