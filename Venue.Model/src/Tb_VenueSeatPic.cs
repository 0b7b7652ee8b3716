/*
 * Holds one seat-picture row in memory together with its label-display settings, and fills it in
 * one of three ways. The parameterless constructor keeps the field defaults and serializes a
 * 12-point Arial font into the label-font bytes. The long constructor takes every stored value as
 * given, and the DataRow constructor reads each column by name with a fallback for nulls. Those
 * fallbacks differ from the field defaults, so a missing value can end up black or empty, visible
 * or hidden, depending on the path taken. F_Id has no setter, and SaveListState is set by no
 * constructor.
 */
using System;
using System.Data;
using System.Drawing;

namespace Venue.Model
{
    /// <summary>
    /// 场馆平面图Model
    /// </summary>
    [Serializable]
    public class Tb_VenueSeatPic
    {
        /// <summary>
        /// 编号
        /// </summary>
        private int f_Id = 0;
        /// <summary>
        /// 场馆编号
        /// </summary>
        private int f_VenueId = 0;
        /// <summary>
        /// 名称
        /// </summary>
        private string f_Name = string.Empty;
        /// <summary>
        /// 名称(英文)
        /// </summary>
        private string f_NameEn = string.Empty;
        /// <summary>
        /// 区域个数
        /// </summary>
        private int f_AreaCount = 0;
        /// <summary>
        /// 分片座席的个数
        /// </summary>
        private int f_SeatCount = 0;
        /// <summary>
        /// 图片名称
        /// </summary>
        private string f_BackGroundPic = string.Empty;
        /// <summary>
        /// 座席图背景ID
        /// </summary>
        private int f_BackGroundPicID = 0;
        /// <summary>
        /// 描述
        /// </summary>
        private string f_Desc = string.Empty;
        /// <summary>
        /// 描述(英文)
        /// </summary>
        private string f_DescEn = string.Empty;
        /// <summary>
        /// 座位标签颜色
        /// </summary>
        private string f_LabelColor = Color.Black.ToArgb().ToString();
        /// <summary>
        /// 座位标签字体
        /// </summary>
        private byte[] f_LabelFont;
        /// <summary>
        /// 是否显示座位标签
        /// </summary>
        private bool f_LabelVisible = true;
        /// <summary>
        /// 座位标签背景色
        /// </summary>
        private string f_LabelBackColor = Color.Gray.ToArgb().ToString();
        /// <summary>
        /// 座位标签颜色透明度
        /// </summary>
        private byte f_LabelBackColorTransparent = 100;
        /// <summary>
        /// 状态
        /// </summary>
        private byte f_EditStateId = 0;
        /// <summary>
        /// 修改人
        /// </summary>
        private string f_EditMan = string.Empty;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;

        /// <summary>
        /// 保存时 列表控件的状态
        /// </summary>
        byte saveListState = (byte)0;

        /// <summary>
        /// 默认构造
        /// </summary>
        public Tb_VenueSeatPic()
        {
            // Builds the default label font by serializing the Font with BinaryFormatter into an
            // in-memory stream. The field therefore holds BinaryFormatter bytes rather than a font
            // name, and reading it back means deserializing with a BinaryFormatter.
            Font f = new Font("Arial", 12);
            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.Stream stream = new System.IO.MemoryStream();
            formatter.Serialize(stream, f);
            // ToArray copies the whole written buffer whatever the stream position is, so no
            // rewind is needed after Serialize. The cast holds because the stream was created
            // above as a MemoryStream.
            this.f_LabelFont = ((System.IO.MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// 实例化一个新的场馆平面图对象 该对象将所需的属性都包含
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="f_VenueId">场馆编号</param>
        /// <param name="f_Name">名称</param>
        /// <param name="f_NameEn">名称(英文)</param>
        /// <param name="f_AreaCount">区域个数</param>
        /// <param name="f_SeatCount">分片座席的个数</param>
        /// <param name="f_BackGroundPic">图片名称</param>
        /// <param name="f_BackGroundPicID">座席图背景ID</param>
        /// <param name="f_Desc">描述</param>
        /// <param name="f_DescEn">描述(英文)</param>
        /// <param name="f_LabelColor">座位标签颜色</param>
        /// <param name="f_LabelFont">座位标签字体</param>
        /// <param name="f_LabelVisible">是否显示座位标签</param>
        /// <param name="f_LabelBackColor">座位标签背景色</param>
        /// <param name="f_LabelBackColorTransparent">座位标签颜色透明度</param>
        /// <param name="f_EditStateId">状态</param>
        /// <param name="f_EditMan">修改人</param>
        /// <param name="f_EditTime">修改时间</param>
        public Tb_VenueSeatPic(int f_Id, int f_VenueId, string f_Name, string f_NameEn, int f_AreaCount, int f_SeatCount, string f_BackGroundPic, int f_BackGroundPicID, string f_Desc, string f_DescEn, string f_LabelColor, byte[] f_LabelFont, bool f_LabelVisible, string f_LabelBackColor, byte f_LabelBackColorTransparent, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            // Stores every argument as passed, with no checks: null strings stay null, and the
            // f_LabelFont array is kept by reference, so later edits to the caller's array show
            // through. The default Arial bytes are not produced on this path, and SaveListState
            // stays 0.
            this.f_Id = f_Id;
            this.f_VenueId = f_VenueId;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_AreaCount = f_AreaCount;
            this.f_SeatCount = f_SeatCount;
            this.f_BackGroundPic = f_BackGroundPic;
            this.f_BackGroundPicID = f_BackGroundPicID;
            this.f_Desc = f_Desc;
            this.f_DescEn = f_DescEn;
            this.f_LabelColor = f_LabelColor;
            this.f_LabelFont = f_LabelFont;
            this.f_LabelVisible = f_LabelVisible;
            this.f_LabelBackColor = f_LabelBackColor;
            this.f_LabelBackColorTransparent = f_LabelBackColorTransparent;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        ///   通过DataRow实例化该类的一个对象
        /// </summary>
        /// <param name="dr">数据行，通常是查询的结果</param>
        public Tb_VenueSeatPic(DataRow dr)
        {
            // Each column is looked up by name, so a DataRow whose table lacks any of these
            // eighteen columns makes IsNull throw. Non-null values are unboxed directly, which
            // needs the exact column type: F_Id must be Int32 and F_LabelBackColorTransparent must
            // be Byte, or an InvalidCastException results.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            this.f_Name = dr.IsNull("F_Name") ? (string)(object)System.String.Empty : (string)dr["F_Name"];
            this.f_NameEn = dr.IsNull("F_NameEn") ? (string)(object)System.String.Empty : (string)dr["F_NameEn"];
            this.f_AreaCount = dr.IsNull("F_AreaCount") ? 0 : (int)dr["F_AreaCount"];
            this.f_SeatCount = dr.IsNull("F_SeatCount") ? 0 : (int)dr["F_SeatCount"];
            this.f_BackGroundPic = dr.IsNull("F_BackGroundPic") ? (string)(object)System.String.Empty : (string)dr["F_BackGroundPic"];
            this.f_BackGroundPicID = dr.IsNull("F_BackGroundPicID") ? 0 : (int)dr["F_BackGroundPicID"];
            this.f_Desc = dr.IsNull("F_Desc") ? (string)(object)System.String.Empty : (string)dr["F_Desc"];
            this.f_DescEn = dr.IsNull("F_DescEn") ? (string)(object)System.String.Empty : (string)dr["F_DescEn"];
            // A null label colour becomes an empty string, not the black ARGB text that the field
            // initializer sets, so code parsing this string must allow for empty.
            this.f_LabelColor = dr.IsNull("F_LabelColor") ? (string)(object)System.String.Empty : (string)dr["F_LabelColor"];
            // A null font gives an empty array rather than the serialized Arial bytes, because the
            // parameterless constructor body does not run here.
            this.f_LabelFont = dr.IsNull("F_LabelFont") ? new byte[0] : (byte[])dr["F_LabelFont"];
            // A null visibility reads as false, even though the field default is true, so a row
            // with no value hides labels.
            this.f_LabelVisible = dr.IsNull("F_LabelVisible") ? false : (bool)dr["F_LabelVisible"];
            this.f_LabelBackColor = dr.IsNull("F_LabelBackColor") ? (string)(object)System.String.Empty : (string)dr["F_LabelBackColor"];
            // A null transparency reads as 0, whereas a new object defaults to 100.
            this.f_LabelBackColorTransparent = dr.IsNull("F_LabelBackColorTransparent") ? (byte)System.Convert.ToByte(0) : (byte)dr["F_LabelBackColorTransparent"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? (byte)System.Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? (string)(object)System.String.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the moment the row is read, so two loads of the same row
            // can report different times.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        #region 变量、属性集合
        /// <summary>
        /// 编号
        /// </summary>
        public int F_Id
        {
            // The id is read-only: only the long or DataRow constructor sets it, and the
            // parameterless constructor leaves it at 0.
            get { return f_Id; }
        }
        /// <summary>
        /// 场馆编号
        /// </summary>
        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
        /// <summary>
        /// 名称(英文)
        /// </summary>
        public string F_NameEn
        {
            get { return f_NameEn; }
            set { f_NameEn = value; }
        }
        /// <summary>
        /// 区域个数
        /// </summary>
        public int F_AreaCount
        {
            get { return f_AreaCount; }
            set { f_AreaCount = value; }
        }
        /// <summary>
        /// 分片座席的个数
        /// </summary>
        public int F_SeatCount
        {
            get { return f_SeatCount; }
            set { f_SeatCount = value; }
        }
        /// <summary>
        /// 图片名称
        /// </summary>
        public string F_BackGroundPic
        {
            get { return f_BackGroundPic; }
            set { f_BackGroundPic = value; }
        }
        /// <summary>
        /// 座席图背景ID
        /// </summary>
        public int F_BackGroundPicID
        {
            get { return f_BackGroundPicID; }
            set { f_BackGroundPicID = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        /// <summary>
        /// 描述(英文)
        /// </summary>
        public string F_DescEn
        {
            get { return f_DescEn; }
            set { f_DescEn = value; }
        }
        /// <summary>
        /// 座位标签颜色
        /// </summary>
        public string F_LabelColor
        {
            // The colour is held as text in the decimal form of an ARGB int. For example,
            // Color.Black (0xFF000000) gives "-16777216". The setter accepts any string without
            // parsing it.
            get { return f_LabelColor; }
            set { f_LabelColor = value; }
        }
        /// <summary>
        /// 座位标签字体
        /// </summary>
        public byte[] F_LabelFont
        {
            // The getter returns the stored array itself and the setter keeps the given one, not a
            // copy, so changing the bytes afterwards alters this object.
            get { return f_LabelFont; }
            set { f_LabelFont = value; }
        }
        /// <summary>
        /// 是否显示座位标签
        /// </summary>
        public bool F_LabelVisible
        {
            get { return f_LabelVisible; }
            set { f_LabelVisible = value; }
        }
        /// <summary>
        /// 座位标签背景色
        /// </summary>
        public string F_LabelBackColor
        {
            // The background colour uses the same text form: Color.Gray's ARGB value 0xFF808080
            // gives the default "-8355712".
            get { return f_LabelBackColor; }
            set { f_LabelBackColor = value; }
        }
        /// <summary>
        /// 座位标签颜色透明度
        /// </summary>
        public byte F_LabelBackColorTransparent
        {
            // The byte type limits transparency to 0 through 255, and nothing here maps it to a
            // percentage or an alpha value.
            get { return f_LabelBackColorTransparent; }
            set { f_LabelBackColorTransparent = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        /// <summary>
        /// 保存时 列表控件的状态
        /// </summary>
        public byte SaveListState
        {
            // No constructor sets this value and no DataRow column is read for it, so only this
            // setter changes it from 0.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
