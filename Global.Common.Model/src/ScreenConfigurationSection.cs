/*
 * Reads the screen's physical size, pixel size, display DPI and a client-mode flag from a
 * configuration section, each stored as an attribute of the same name. From these it derives
 * pixels per physical unit. Every property reads and writes through the base indexer keyed by the
 * attribute name. Renaming an attribute therefore means changing both the ConfigurationProperty
 * attribute and the indexer key.
 */
using System;
using System.Configuration;
namespace Global.Common.Model
{
    /// <summary>
    /// 屏幕配置
    /// </summary>
    [Serializable]
    public class ScreenConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// 宽度(分米)
        /// </summary>
        [ConfigurationProperty("Width")]
        public int Width
        {
            // The cast unboxes the stored value, so it must be held as an int. The DPI properties
            // below cast to double the same way.
            get { return (int)this["Width"]; }
            set { this["Width"] = value; }
        }
        /// <summary>
        /// 宽度(像素)
        /// </summary>
        [ConfigurationProperty("WidthPixels")]
        public int WidthPixels
        {
            get { return (int)this["WidthPixels"]; }
            set { this["WidthPixels"] = value; }
        }
        /// <summary>
        /// 高度(分米)
        /// </summary>
        [ConfigurationProperty("Height")]
        public int Height
        {
            get { return (int)this["Height"]; }
            set { this["Height"] = value; }
        }
        /// <summary>
        /// 高度(像素)
        /// </summary>
        [ConfigurationProperty("HeightPixels")]
        public int HeightPixels
        {
            get { return (int)this["HeightPixels"]; }
            set { this["HeightPixels"] = value; }
        }
        /// <summary>
        /// 显示设备X轴DPI
        /// </summary>
        [ConfigurationProperty("GraphiecsDpiX")]
        public double GraphiecsDpiX
        {
            get { return (double)this["GraphiecsDpiX"]; }
            set { this["GraphiecsDpiX"] = value; }
        }
        /// <summary>
        /// 显示设备Y轴DPI
        /// </summary>
        [ConfigurationProperty("GraphiecsDpiY")]
        public double GraphiecsDpiY
        {
            get { return (double)this["GraphiecsDpiY"]; }
            set { this["GraphiecsDpiY"] = value; }
        }

        /// <summary>
        /// 客户端模式
        /// </summary>
        [ConfigurationProperty("IsClientViewModel")]
        public bool IsClientViewModel
        {
            get { return (bool)this["IsClientViewModel"]; }
            set { this["IsClientViewModel"] = value; }
        }
        /// <summary>
        /// 宽度比例
        /// </summary>
        public double WidthRate
        {
            // Not a configuration attribute; it is computed on every read with floating-point
            // division. WidthPixels 1920 over Width 12 gives 160. Width 0 gives infinity, or NaN
            // if both are 0, rather than an exception.
            get { return Convert.ToDouble(this["WidthPixels"]) / Convert.ToDouble(this["Width"]); }
        }
        /// <summary>
        /// 高度比例
        /// </summary>
        public double HeightRate
        {
            // Works the same as WidthRate for height; for example, HeightPixels 1080 over Height 9
            // gives 120.
            get { return Convert.ToDouble(this["HeightPixels"]) / Convert.ToDouble(this["Height"]); }
        }
    }
}
