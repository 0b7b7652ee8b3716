/*
 * Holds one element of a play plan face layout: its content name, the table and field it draws
 * data from, an image path, sample text, font settings stored as bytes, size and X/Y position, a
 * print flag and edit metadata. An instance is filled by one of three constructors: copying
 * another instance through its public properties, taking every value as an argument, or reading a
 * DataRow in which each null column becomes 0, an empty string, false or the current time. F_Id
 * has no setter, so only the constructors can give it a value. SaveListState is set by none of the
 * constructors and starts at 0 on every new instance.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 演出计划画面配置实体类
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayFaceData
    {
        /// <summary> 
        /// 空实体类构造函数
        /// </summary>
        public Tb_PrjPlayFaceData()
        {}

        /// <summary> 
        /// 使用已有实体类构造新实体类
        /// </summary>
        /// <param name="mMode">已有实体类</param>
        public Tb_PrjPlayFaceData(Tb_PrjPlayFaceData mMode)
        {
            // Reads every value through the source's public getters, including F_Id, which has no
            // setter and can only be carried over here; a null source throws
            // NullReferenceException at this first access, and SaveListState is not copied, so the
            // new instance starts at 0 whatever the source holds.
            f_Id = mMode.F_Id;
            f_PrjPlaceFaceId = mMode.F_PrjPlaceFaceId;
            f_DataName = mMode.F_DataName;
            f_DataType = mMode.F_DataType;
            f_DataId = mMode.F_DataId;
            f_PicUrl = mMode.F_PicUrl;
            f_World = mMode.F_World;
            f_FontNames = mMode.F_FontNames;
            f_FontSize = mMode.F_FontSize;
            f_FontLine = mMode.F_FontLine;
            f_FontBole = mMode.F_FontBole;
            f_FontVerticalAlign = mMode.F_FontVerticalAlign;
            f_FontHorizontalAlign = mMode.F_FontHorizontalAlign;
            f_FontWrap = mMode.F_FontWrap;
            f_FontItalic = mMode.F_FontItalic;
            f_Height = mMode.F_Height;
            f_Width = mMode.F_Width;
            f_X = mMode.F_X;
            f_Y = mMode.F_Y;
            f_IsPrint = mMode.F_IsPrint;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            // The source's edit time is kept, replacing the DateTime.Now from the field
            // initializer, so a copy reports when the original was edited rather than when it was
            // copied.
            f_EditTime = mMode.F_EditTime;
        }

        /// <summary> 
        /// 使用已知参数取值构造实体类
        /// </summary>
        public Tb_PrjPlayFaceData(
            int f_Id,
            int f_PrjPlaceFaceId,
            string f_DataName,
            string f_DataType,
            string f_DataId,
            string f_PicUrl,
            string f_World,
            byte f_FontNames,
            byte f_FontSize,
            byte f_FontLine,
            byte f_FontBole,
            byte f_FontVerticalAlign,
            byte f_FontHorizontalAlign,
            byte f_FontWrap,
            byte f_FontItalic,
            int f_Height,
            int f_Width,
            int f_X,
            int f_Y,
            bool f_IsPrint,
            byte f_EditStateId,
            string f_EditMan,
            DateTime f_EditTime
        )
        {
            // The this qualifier is needed because each parameter has the same name as its field;
            // without it the parameter would be assigned to itself and the field would keep its
            // default.
            this.f_Id = f_Id;
            this.f_PrjPlaceFaceId = f_PrjPlaceFaceId;
            this.f_DataName = f_DataName;
            this.f_DataType = f_DataType;
            this.f_DataId = f_DataId;
            this.f_PicUrl = f_PicUrl;
            this.f_World = f_World;
            this.f_FontNames = f_FontNames;
            this.f_FontSize = f_FontSize;
            this.f_FontLine = f_FontLine;
            this.f_FontBole = f_FontBole;
            this.f_FontVerticalAlign = f_FontVerticalAlign;
            this.f_FontHorizontalAlign = f_FontHorizontalAlign;
            this.f_FontWrap = f_FontWrap;
            this.f_FontItalic = f_FontItalic;
            this.f_Height = f_Height;
            this.f_Width = f_Width;
            this.f_X = f_X;
            this.f_Y = f_Y;
            this.f_IsPrint = f_IsPrint;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary> 
        /// 使用DataRow构造实体类
        /// </summary>
        /// <param name="dr">含有实体数据的DataRow</param>
        public Tb_PrjPlayFaceData(DataRow dr)
        {
            // Each column is tested with IsNull before an unboxing cast, so the stored type must
            // match exactly: F_Id must hold an Int32, and an Int16 or Int64 there throws
            // InvalidCastException. A column name missing from the row's table throws
            // ArgumentException.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlaceFaceId = dr.IsNull("F_PrjPlaceFaceId") ? 0 : (int)dr["F_PrjPlaceFaceId"];
            f_DataName = dr.IsNull("F_DataName") ? String.Empty : (string)dr["F_DataName"];
            f_DataType = dr.IsNull("F_DataType") ? String.Empty : (string)dr["F_DataType"];
            f_DataId = dr.IsNull("F_DataId") ? String.Empty : (string)dr["F_DataId"];
            f_PicUrl = dr.IsNull("F_PicUrl") ? String.Empty : (string)dr["F_PicUrl"];
            f_World = dr.IsNull("F_World") ? String.Empty : (string)dr["F_World"];
            // Byte-typed fields need Byte (tinyint) values in the row; a null yields 0 through
            // Convert.ToByte(0).
            f_FontNames = dr.IsNull("F_FontNames") ? Convert.ToByte(0) : (byte)dr["F_FontNames"];
            f_FontSize = dr.IsNull("F_FontSize") ? Convert.ToByte(0) : (byte)dr["F_FontSize"];
            f_FontLine = dr.IsNull("F_FontLine") ? Convert.ToByte(0) : (byte)dr["F_FontLine"];
            f_FontBole = dr.IsNull("F_FontBole") ? Convert.ToByte(0) : (byte)dr["F_FontBole"];
            f_FontVerticalAlign = dr.IsNull("F_FontVerticalAlign") ? Convert.ToByte(0) : (byte)dr["F_FontVerticalAlign"];
            f_FontHorizontalAlign = dr.IsNull("F_FontHorizontalAlign") ? Convert.ToByte(0) : (byte)dr["F_FontHorizontalAlign"];
            f_FontWrap = dr.IsNull("F_FontWrap") ? Convert.ToByte(0) : (byte)dr["F_FontWrap"];
            f_FontItalic = dr.IsNull("F_FontItalic") ? Convert.ToByte(0) : (byte)dr["F_FontItalic"];
            f_Height = dr.IsNull("F_Height") ? 0 : (int)dr["F_Height"];
            f_Width = dr.IsNull("F_Width") ? 0 : (int)dr["F_Width"];
            f_X = dr.IsNull("F_X") ? 0 : (int)dr["F_X"];
            f_Y = dr.IsNull("F_Y") ? 0 : (int)dr["F_Y"];
            // A null F_IsPrint gives false, the same value a parameterless instance holds.
            f_IsPrint = dr.IsNull("F_IsPrint") ? false : (bool)dr["F_IsPrint"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? String.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the moment this constructor runs, so the same null row read
            // twice gives two different times, e.g. one read at 10:00:00 and another at 10:00:05.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        /// <summary>
        /// Assigned only in the constructors; a parameterless instance keeps 0, and the public
        /// property below is read-only.
        /// </summary>
        private int f_Id;
        /// <summary> 
        /// 演出计划画面配置编号（字段默认值：(newid())，字段描述：演出计划画面配置编号）
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_PrjPlaceFaceId;
        /// <summary> 
        /// 演出计划画面编号（字段默认值：((0))，字段描述：演出计划画面编号）
        /// </summary>
        public int F_PrjPlaceFaceId
        {
            get { return f_PrjPlaceFaceId; }
            set { f_PrjPlaceFaceId = value; }
        }

        /// <summary>
        /// Parameterless construction leaves each string field as an empty string; the other
        /// constructors and the setters can still store null, since none of them checks for it.
        /// </summary>
        private string f_DataName = String.Empty;
        /// <summary> 
        /// 画面内容名称（字段默认值：(''),字段描述：画面内容名称）
        /// </summary>
        public string F_DataName
        {
            get { return f_DataName; }
            set { f_DataName = value; }
        }

        private string f_DataType = String.Empty;
        /// <summary> 
        /// 画面数据表英文名字（字段默认值：(''),字段描述：画面数据表英文名字）
        /// </summary>
        public string F_DataType
        {
            // F_DataType and F_DataId are free strings; no lookup of the named table or field
            // happens in this class.
            get { return f_DataType; }
            set { f_DataType = value; }
        }

        private string f_DataId = String.Empty;
        /// <summary> 
        /// 画面数据字段英文（字段默认值：(''),字段描述：画面数据字段英文）
        /// </summary>
        public string F_DataId
        {
            get { return f_DataId; }
            set { f_DataId = value; }
        }

        private string f_PicUrl = String.Empty;
        /// <summary> 
        /// 画面图层路径（字段默认值：(''),字段描述：画面图层路径）
        /// </summary>
        public string F_PicUrl
        {
            get { return f_PicUrl; }
            set { f_PicUrl = value; }
        }

        private string f_World = String.Empty;
        /// <summary> 
        /// 样例文字内容（字段默认值：(''),字段描述：样例文字内容）
        /// </summary>
        public string F_World
        {
            get { return f_World; }
            set { f_World = value; }
        }

        /// <summary>
        /// Font settings are single bytes, 0 to 255; F_FontBole, F_FontWrap and F_FontItalic are
        /// also bytes although their descriptions are yes/no questions, unlike F_IsPrint, which is
        /// a bool.
        /// </summary>
        private byte f_FontNames;
        /// <summary> 
        /// 字体编号（字段默认值：((0))，字段描述：字体编号）
        /// </summary>
        public byte F_FontNames
        {
            get { return f_FontNames; }
            set { f_FontNames = value; }
        }

        private byte f_FontSize;
        /// <summary> 
        /// 文字大小 （字段默认值：((0))，字段描述：文字大小 ）
        /// </summary>
        public byte F_FontSize
        {
            get { return f_FontSize; }
            set { f_FontSize = value; }
        }

        private byte f_FontLine;
        /// <summary> 
        /// 画笔宽度 （字段默认值：((0))，字段描述：画笔宽度 ）
        /// </summary>
        public byte F_FontLine
        {
            get { return f_FontLine; }
            set { f_FontLine = value; }
        }

        private byte f_FontBole;
        /// <summary> 
        /// 是否加粗（字段默认值：((0))，字段描述：是否加粗）
        /// </summary>
        public byte F_FontBole
        {
            get { return f_FontBole; }
            set { f_FontBole = value; }
        }

        private byte f_FontVerticalAlign;
        /// <summary> 
        /// 纵向对齐方式（字段默认值：((0))，字段描述：纵向对齐方式）
        /// </summary>
        public byte F_FontVerticalAlign
        {
            get { return f_FontVerticalAlign; }
            set { f_FontVerticalAlign = value; }
        }

        private byte f_FontHorizontalAlign;
        /// <summary> 
        /// 横向对齐方式（字段默认值：((0))，字段描述：横向对齐方式）
        /// </summary>
        public byte F_FontHorizontalAlign
        {
            get { return f_FontHorizontalAlign; }
            set { f_FontHorizontalAlign = value; }
        }

        private byte f_FontWrap;
        /// <summary> 
        /// 是否自动换行（字段默认值：((0))，字段描述：是否自动换行）
        /// </summary>
        public byte F_FontWrap
        {
            get { return f_FontWrap; }
            set { f_FontWrap = value; }
        }

        private byte f_FontItalic;
        /// <summary> 
        /// 是否倾斜（字段默认值：((0))，字段描述：是否倾斜）
        /// </summary>
        public byte F_FontItalic
        {
            get { return f_FontItalic; }
            set { f_FontItalic = value; }
        }

        /// <summary>
        /// Size and position are plain ints with no range check, so negative or zero values are
        /// stored as given.
        /// </summary>
        private int f_Height;
        /// <summary> 
        /// 节高度（字段默认值：((0))，字段描述：节高度）
        /// </summary>
        public int F_Height
        {
            get { return f_Height; }
            set { f_Height = value; }
        }

        private int f_Width;
        /// <summary> 
        /// 节宽度（字段默认值：((0))，字段描述：节宽度）
        /// </summary>
        public int F_Width
        {
            get { return f_Width; }
            set { f_Width = value; }
        }

        private int f_X;
        /// <summary> 
        /// 节X坐标（字段默认值：((0))，字段描述：节X坐标）
        /// </summary>
        public int F_X
        {
            get { return f_X; }
            set { f_X = value; }
        }

        private int f_Y;
        /// <summary> 
        /// 节Y坐标（字段默认值：((0))，字段描述：节Y坐标）
        /// </summary>
        public int F_Y
        {
            get { return f_Y; }
            set { f_Y = value; }
        }

        private bool f_IsPrint;
        /// <summary> 
        /// 是否打印（字段默认值：((0))，字段描述：是否打印）
        /// </summary>
        public bool F_IsPrint
        {
            get { return f_IsPrint; }
            set { f_IsPrint = value; }
        }

        /// <summary>
        /// The codes 1 to 3 listed below are not checked here; parameterless construction and a
        /// null column both leave 0.
        /// </summary>
        private byte f_EditStateId;
        /// <summary> 
        /// 编辑状态  1.创建;2.修改;3.未改变（字段默认值：((1))，字段描述：编辑状态  1.创建;2.修改;3.未改变）
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        private string f_EditMan = String.Empty;
        /// <summary> 
        /// 修改人（字段默认值：('')，字段描述：修改人）
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// The initializer runs before every constructor body, so DateTime.Now is taken at
        /// construction; the copy, argument and DataRow constructors then overwrite it.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        /// <summary> 
        /// 必须有修改时间（字段默认值：getdate()，字段描述：必须有修改时间）
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        /// <summary>
        /// No constructor sets this field, not even the copy constructor, so each instance starts
        /// at 0 until a caller assigns 1 or 2; values outside 0 to 2 are not rejected.
        /// </summary>
        private byte saveListState=0;
        /// <summary> 
        /// 保存列表时对象状态，0-保存；1-修改；2-删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
