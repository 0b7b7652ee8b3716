/*
 * Holds one area row of a check monitor map in memory: a geometry blob, names and descriptions in
 * two languages, the owning organ and group, a background colour, transparency and watermark text,
 * plus edit metadata. An instance comes from an empty constructor, a field-by-field copy of
 * another instance, a full argument list, or a DataRow whose null cells become zero, empty
 * strings, an empty byte array or the current time. F_Id has no setter, so it is fixed once a
 * constructor runs. SaveListState lies outside the column set and no constructor sets it.
 */
using System;
using System.Data;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    /// 验证器监控点位图区域
    /// </summary>
    [Serializable]
    public class Tb_CheckMonitorMapArea
    {
        /// <summary>
        /// For a parameterless instance the numbers are 0, the strings are empty and f_Geometry is
        /// null, while a DataRow with a null geometry gives an empty array instead.
        /// </summary>
        private int f_Id;
        private int f_CheckMonitorMapId;
        private byte[] f_Geometry;
        private string f_Name = string.Empty;
        private string f_NameEn = string.Empty;
        private int f_CheckOrganId;
        private string f_CheckGroupName = string.Empty;
        private string f_BackColor = string.Empty;
        private byte f_ColorTransparent;
        private string f_Word = string.Empty;
        private string f_Desc = string.Empty;
        private string f_DescEn = string.Empty;
        private string f_EditMan = string.Empty;
        private byte f_EditStateId;
        /// <summary>
        /// The initializer takes the local time when the object is built, so two empty instances
        /// made at different moments carry different edit times.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        private int f_OldId;

        /// <summary>
        /// Apart from the column fields: it starts at 0 and is neither copied by the copy
        /// constructor nor read from a DataRow, so every new or copied instance begins at 0.
        /// </summary>
        private byte saveListState = 0;

        public Tb_CheckMonitorMapArea() { }

        /// <summary>
        /// Reads each value through the source's getters; a null source throws
        /// NullReferenceException on the first read. The geometry array reference is shared, not
        /// duplicated, so writing a byte through the copy's F_Geometry also changes the source.
        /// </summary>
        public Tb_CheckMonitorMapArea(Tb_CheckMonitorMapArea mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_CheckMonitorMapId = mMode.F_CheckMonitorMapId;
            this.f_Geometry = mMode.F_Geometry;
            this.f_Name = mMode.F_Name;
            this.f_NameEn = mMode.F_NameEn;
            this.f_CheckOrganId = mMode.F_CheckOrganId;
            this.f_CheckGroupName = mMode.F_CheckGroupName;
            this.f_BackColor = mMode.F_BackColor;
            this.f_ColorTransparent = mMode.F_ColorTransparent;
            this.f_Word = mMode.F_Word;
            this.f_Desc = mMode.F_Desc;
            this.f_DescEn = mMode.F_DescEn;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditTime = mMode.F_EditTime;
            this.f_OldId = mMode.F_OldId;
        }

        /// <summary>
        /// Stores every argument unchanged, so a null string or geometry stays null here, whereas
        /// the DataRow constructor replaces DBNull with empty values.
        /// </summary>
        public Tb_CheckMonitorMapArea(
            int f_Id,
            int f_CheckMonitorMapId,
            byte[] f_Geometry,
            string f_Name,
            string f_NameEn,
            int f_CheckOrganId,
            string f_CheckGroupName,
            string f_BackColor,
            byte f_ColorTransparent,
            string f_Word,
            string f_Desc,
            string f_DescEn,
            string f_EditMan,
            byte f_EditStateId,
            DateTime f_EditTime,
            int f_OldId)
        {
            this.f_Id = f_Id;
            this.f_CheckMonitorMapId = f_CheckMonitorMapId;
            this.f_Geometry = f_Geometry;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_CheckOrganId = f_CheckOrganId;
            this.f_CheckGroupName = f_CheckGroupName;
            this.f_BackColor = f_BackColor;
            this.f_ColorTransparent = f_ColorTransparent;
            this.f_Word = f_Word;
            this.f_Desc = f_Desc;
            this.f_DescEn = f_DescEn;
            this.f_EditMan = f_EditMan;
            this.f_EditStateId = f_EditStateId;
            this.f_EditTime = f_EditTime;
            this.f_OldId = f_OldId;
        }
        /// <summary>
        /// Every named column must exist in the row's table, or IsNull throws ArgumentException.
        /// Non-null cells are unboxed by direct cast, so the stored type must match exactly: an
        /// F_Id cell holding a long throws InvalidCastException rather than converting.
        /// </summary>
        public Tb_CheckMonitorMapArea(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_CheckMonitorMapId = dr.IsNull("F_CheckMonitorMapId") ? 0 : (int)dr["F_CheckMonitorMapId"];
            // A null geometry becomes a zero-length array, so an instance built from a row never
            // has a null F_Geometry at this point.
            f_Geometry = dr.IsNull("F_Geometry") ? new byte[0] : (byte[])dr["F_Geometry"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_NameEn = dr.IsNull("F_NameEn") ? string.Empty : (string)dr["F_NameEn"];
            f_CheckOrganId = dr.IsNull("F_CheckOrganId") ? 0 : (int)dr["F_CheckOrganId"];
            f_CheckGroupName = dr.IsNull("F_CheckGroupName") ? string.Empty : (string)dr["F_CheckGroupName"];
            f_BackColor = dr.IsNull("F_BackColor") ? string.Empty : (string)dr["F_BackColor"];
            // The byte cast needs a boxed byte in the cell; a value such as 200 boxed as an int
            // fails the cast even though it would fit in a byte.
            f_ColorTransparent = dr.IsNull("F_ColorTransparent") ? Convert.ToByte(0) : (byte)dr["F_ColorTransparent"];
            f_Word = dr.IsNull("F_Word") ? string.Empty : (string)dr["F_Word"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_DescEn = dr.IsNull("F_DescEn") ? string.Empty : (string)dr["F_DescEn"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            // A null edit time is replaced by the moment of loading, so the same row read twice
            // can give different F_EditTime values.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
        }

        /// <summary>
        /// F_Id
        /// </summary> 
        public int F_Id
        {
            // There is no setter, so the Id changes only through a constructor.
            get { return f_Id; }
        }

        /// <summary>
        /// F_CheckMonitorMapId
        /// </summary> 
        public int F_CheckMonitorMapId
        {
            get { return f_CheckMonitorMapId; }
            set { f_CheckMonitorMapId = value; }
        }

        /// <summary>
        /// F_Geometry
        /// </summary> 
        public byte[] F_Geometry
        {
            // Returns the stored array itself, so callers get the live buffer, not a copy.
            get { return f_Geometry; }
            set { f_Geometry = value; }
        }

        /// <summary>
        /// 区域名称
        /// </summary> 
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        /// <summary>
        /// 区域名称En
        /// </summary> 
        public string F_NameEn
        {
            get { return f_NameEn; }
            set { f_NameEn = value; }
        }

        /// <summary>
        /// 所属组织Id
        /// </summary> 
        public int F_CheckOrganId
        {
            get { return f_CheckOrganId; }
            set { f_CheckOrganId = value; }
        }

        /// <summary>
        /// 验证器班组名
        /// </summary> 
        public string F_CheckGroupName
        {
            get { return f_CheckGroupName; }
            set { f_CheckGroupName = value; }
        }

        /// <summary>
        /// 背景色
        /// </summary> 
        public string F_BackColor
        {
            get { return f_BackColor; }
            set { f_BackColor = value; }
        }

        /// <summary>
        /// 颜色透明度
        /// </summary> 
        public byte F_ColorTransparent
        {
            // As a byte the value is limited to 0 to 255 and loads as 0 when the cell is null.
            get { return f_ColorTransparent; }
            set { f_ColorTransparent = value; }
        }

        /// <summary>
        /// 水印字符
        /// </summary> 
        public string F_Word
        {
            get { return f_Word; }
            set { f_Word = value; }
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
        /// 描述En
        /// </summary> 
        public string F_DescEn
        {
            get { return f_DescEn; }
            set { f_DescEn = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary> 
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// 编辑状态
        /// </summary> 
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary> 
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        /// <summary>
        /// 旧Id
        /// </summary> 
        public int F_OldId
        {
            get { return f_OldId; }
            set { f_OldId = value; }
        }

        /// <summary>
        /// Getting or setting this marker touches no column field and is not carried into a copy.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
