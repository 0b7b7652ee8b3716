/*
 * Provides the menu and toolbar images as static properties. Each property calls Blank, so every
 * read builds a new 16x16 bitmap in which no pixels have been drawn. Nothing is cached or shared,
 * so two reads of the same property never return the same object.
 */
using System.Drawing;

namespace MapDraw.Properties
{
    /// <summary>
    /// 菜单和工具栏图片。原图不在源码中，这里全部是 16x16 的空白占位图。
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap is allocated on each call; whoever stores the result holds that object and
        /// its GDI+ resources.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Reading any of these in a loop creates one bitmap per read.
        /// </summary>
        internal static Bitmap about { get { return Blank(); } }
        internal static Bitmap closewindow16x16 { get { return Blank(); } }
        internal static Bitmap copy16 { get { return Blank(); } }
        internal static Bitmap cut { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap layer_to_back { get { return Blank(); } }
        internal static Bitmap layer_to_front { get { return Blank(); } }
        internal static Bitmap new16 { get { return Blank(); } }
        internal static Bitmap open16 { get { return Blank(); } }
        internal static Bitmap paste { get { return Blank(); } }
        internal static Bitmap print16 { get { return Blank(); } }
        internal static Bitmap prop16 { get { return Blank(); } }
        internal static Bitmap redo { get { return Blank(); } }
        internal static Bitmap save16 { get { return Blank(); } }
        internal static Bitmap save_as { get { return Blank(); } }
        internal static Bitmap undo { get { return Blank(); } }
        internal static Bitmap zoom_in { get { return Blank(); } }
        internal static Bitmap zoom_out { get { return Blank(); } }
        internal static Bitmap arrow_left_green { get { return Blank(); } }
        internal static Bitmap arrow_right_green { get { return Blank(); } }
    }
}
