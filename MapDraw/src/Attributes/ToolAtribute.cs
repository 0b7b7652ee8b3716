/*
 * Attribute that marks a tool class with a tooltip, a sort order and a toolbar image. The image is
 * loaded from the assembly's embedded resources the first time it is asked for and then cached.
 * Because Inherited is true, subclasses of a marked tool carry the mark too.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MapDraw.Attributes
{
    /// <summary>
    /// 标记一个工具，ToolBox 按 Order 排列有此标记的工具
    /// </summary>
    [ComVisible(true)]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ToolAtribute : Attribute
    {
        private string _description;
        private string _imageName;
        /// <summary>
        /// Defaults to 0 unless the attribute usage sets Order as a named argument.
        /// </summary>
        private int _order;
        private Image _image;

        /// <param name="description">工具提示</param>
        /// <param name="imageName">工具图片的资源名，如 "Resources.text.png"</param>
        public ToolAtribute(string description, string imageName)
        {
            _description = description;
            _imageName = imageName;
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
        /// 工具栏图片，取自程序集资源 "MapDraw." + 资源名；没有该资源时为空白图片
        /// </summary>
        public Image TooBoxImage
        {
            get
            {
                if (_image == null)
                {
                    Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("MapDraw." + _imageName);
                    // For example, "Resources.text.png" is looked up as
                    // "MapDraw.Resources.text.png". A missing resource caches a blank 16×16
                    // bitmap, so the lookup is not retried.
                    _image = s != null ? Image.FromStream(s) : new Bitmap(16, 16);
                }
                return _image;
            }
        }
    }
}
