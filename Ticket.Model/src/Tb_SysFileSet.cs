/*
 * Holds one file record of fifteen columns, including the raw bytes, size, name and dimensions,
 * built empty, copied from another instance, filled from thirteen or fifteen explicit values, or
 * read from a DataRow. The DataRow path swaps null columns for 0, empty strings, an empty byte
 * array or the current time, so loaded objects never hold null content, while the default
 * constructor leaves F_FileContent null. Unlike F_Id in the other entity classes here, F_Id has a
 * setter. SaveListState is a separate marker that no constructor sets.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 实体类Tb_SysFileSet 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_SysFileSet
    {
        public Tb_SysFileSet()
        { }
        #region Model
        /// <summary>
        /// Copies through the source's getters; F_FileContent is an array, so both objects share
        /// the same byte buffer and a change to its contents shows in both. SaveListState is not
        /// copied.
        /// </summary>
        public Tb_SysFileSet(Tb_SysFileSet mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_SourceId = mMode.F_SourceId;
            this.f_StateId = mMode.F_StateId;
            this.f_TypeId = mMode.F_TypeId;
            this.f_Suffix = mMode.F_Suffix;
            this.f_FileContent = mMode.F_FileContent;
            this.f_FileSize = mMode.F_FileSize;
            this.f_FileName = mMode.F_FileName;
            this.f_Desc = mMode.F_Desc;
            this.f_Author = mMode.F_Author;
            this.f_OrderId = mMode.F_OrderId;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_Height = mMode.F_Height;
            this.f_Width = mMode.F_Width;
        }

        /// <summary>
        /// Thirteen-value form: F_Height and F_Width are not set and stay 0, so use the
        /// fifteen-value form when height and width must be kept.
        /// </summary>
        public Tb_SysFileSet(int f_Id, string f_Name, byte f_SourceId, byte f_StateId, byte f_TypeId, string f_Suffix, byte[] f_FileContent, double f_FileSize, string f_FileName, string f_Desc, string f_Author, int f_OrderId, DateTime f_CreateDate)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_SourceId = f_SourceId;
            this.f_StateId = f_StateId;
            this.f_TypeId = f_TypeId;
            this.f_Suffix = f_Suffix;
            this.f_FileContent = f_FileContent;
            this.f_FileSize = f_FileSize;
            this.f_FileName = f_FileName;
            this.f_Desc = f_Desc;
            this.f_Author = f_Author;
            this.f_OrderId = f_OrderId;
            this.f_CreateDate = f_CreateDate;
        }
        public Tb_SysFileSet(int f_Id, string f_Name, byte f_SourceId, byte f_StateId, byte f_TypeId, string f_Suffix, byte[] f_FileContent, double f_FileSize, string f_FileName, string f_Desc, string f_Author, int f_OrderId, DateTime f_CreateDate, int f_Height, int f_Width)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_SourceId = f_SourceId;
            this.f_StateId = f_StateId;
            this.f_TypeId = f_TypeId;
            this.f_Suffix = f_Suffix;
            this.f_FileContent = f_FileContent;
            this.f_FileSize = f_FileSize;
            this.f_FileName = f_FileName;
            this.f_Desc = f_Desc;
            this.f_Author = f_Author;
            this.f_OrderId = f_OrderId;
            this.f_CreateDate = f_CreateDate;
            this.f_Height = f_Height;
            this.f_Width = f_Width;
        }
        /// <summary>
        /// Reads every column by name, so the row's table must contain all fifteen, including
        /// F_Height and F_Width; non-null values are unboxed with exact casts and throw
        /// InvalidCastException on a type mismatch.
        /// </summary>
        public Tb_SysFileSet(DataRow dr)
        {
            this.f_Id = dr.IsNull("F_Id" ) ? 0 :(int)dr["F_Id"];
            this.f_Name = dr.IsNull("F_Name" ) ? string.Empty :(string)dr["F_Name"];
            this.f_SourceId = dr.IsNull("F_SourceId" ) ? Convert.ToByte(0) :(byte)dr["F_SourceId"];
            this.f_StateId = dr.IsNull("F_StateId" ) ? Convert.ToByte(0) :(byte)dr["F_StateId"];
            this.f_TypeId = dr.IsNull("F_TypeId" ) ? Convert.ToByte(0) :(byte)dr["F_TypeId"];
            this.f_Suffix = dr.IsNull("F_Suffix" ) ? string.Empty :(string)dr["F_Suffix"];
            // A null content column becomes a zero-length array rather than null, so callers can
            // read Length without a null check.
            this.f_FileContent = dr.IsNull("F_FileContent" ) ? new byte[0] : (byte[])dr["F_FileContent"];
            // The size must be boxed as a double; a boxed float or decimal fails the cast. A null
            // size reads as 0.0.
            this.f_FileSize = dr.IsNull("F_FileSize" ) ? 0.0D :(double)dr["F_FileSize"];
            this.f_FileName = dr.IsNull("F_FileName" ) ? string.Empty :(string)dr["F_FileName"];
            this.f_Desc = dr.IsNull("F_Desc" ) ? string.Empty :(string)dr["F_Desc"];
            this.f_Author = dr.IsNull("F_Author" ) ? string.Empty :(string)dr["F_Author"];
            this.f_OrderId = dr.IsNull("F_OrderId" ) ? 0 :(int)dr["F_OrderId"];
            // A null creation date becomes the load time, which then looks like a real creation
            // date.
            this.f_CreateDate = dr.IsNull("F_CreateDate" ) ? DateTime.Now :(DateTime)dr["F_CreateDate"];
            this.f_Height = dr.IsNull("F_Height" ) ? 0 :(int)dr["F_Height"];
            this.f_Width = dr.IsNull("F_Width" ) ? 0 :(int)dr["F_Width"];
        }

        private int f_Id;
        private string f_Name = string.Empty;
        private byte f_SourceId;
        private byte f_StateId;
        private byte f_TypeId;
        private string f_Suffix = string.Empty;
        /// <summary>
        /// No initializer, unlike the string fields, so F_FileContent is null after the default
        /// constructor until set.
        /// </summary>
        private byte[] f_FileContent;
        private double f_FileSize;
        private string f_FileName = string.Empty;
        private string f_Desc = string.Empty;
        private string f_Author = string.Empty;
        private int f_OrderId;
        private DateTime f_CreateDate = DateTime.Now;
        private int f_Height;
        private int f_Width;


        /// <summary>
        /// F_Id is writable here, so code may assign the key after construction.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { this.f_Id = value;  }
        }

        public string F_Name
        {
            get { return f_Name; }
            set { this.f_Name = value; }
        }

        /// <summary>
        /// 数据存储位置，1-存储在数据库中，2-存储在指定路径，3-存储在远程服务器
        /// </summary>
        public byte F_SourceId
        {
            get { return f_SourceId; }
            set { this.f_SourceId = value; }
        }

        /// <summary>
        /// 文件状态，1-临时文件，2-正常文件
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            set { this.f_StateId = value; }
        }

        public byte F_TypeId
        {
            get { return f_TypeId; }
            set { this.f_TypeId = value; }
        }

        /// <summary>
        /// 带点
        /// </summary>
        public string F_Suffix
        {
            get { return f_Suffix; }
            set { this.f_Suffix = value; }
        }

        /// <summary>
        /// Getter and setter pass the array reference itself, so edits to the returned bytes change
        /// this object's content.
        /// </summary>
        public byte[] F_FileContent
        {
            get { return f_FileContent; }
            set { this.f_FileContent = value; }
        }

        /// <summary>
        /// Holds whatever number the caller or row supplies; nothing here derives it from
        /// F_FileContent.Length, so the two can disagree.
        /// </summary>
        public double F_FileSize
        {
            get { return f_FileSize; }
            set { this.f_FileSize = value; }
        }

        public string F_FileName
        {
            get { return f_FileName; }
            set { this.f_FileName = value; }
        }

        public string F_Desc
        {
            get { return f_Desc; }
            set { this.f_Desc = value; }
        }

        public string F_Author
        {
            get { return f_Author; }
            set { this.f_Author = value; }
        }

        public int F_OrderId
        {
            get { return f_OrderId; }
            set { this.f_OrderId = value;  }
        }

        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { this.f_CreateDate = value; }
        }

        /// <summary>
        /// F_Height and F_Width default to 0 when the chosen constructor omits them or the row
        /// holds null.
        /// </summary>
        public int F_Height
        {
            get { return f_Height; }
            set { this.f_Height = value; }
        }

        public int F_Width
        {
            get { return f_Width; }
            set { this.f_Width = value;  }
        }


        #endregion Model
        #region PropertyExpand

        /// <summary>
        /// Not part of any constructor's input; it starts at 0 and keeps its value only through the
        /// setter.
        /// </summary>
        private byte saveListState = 0; //_saveListState 0-无更改 time，1-添加，2-修改，3-删除
        /// <summary>
        /// 更改数据状态 0-无更改 time，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            set { this.saveListState = value; }
            get { return this.saveListState; }
        }
        #endregion 
        
    }
}
