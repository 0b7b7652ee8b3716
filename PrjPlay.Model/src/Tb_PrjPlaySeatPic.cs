/*
 * Holds one seat-picture row, linked to a play and a venue by id, as a serializable object with
 * one property per database column. An instance is built empty, copied from another instance,
 * filled from explicit values (with or without F_OldId), or read from an ADO.NET DataRow whose
 * column names match the property names. Every column property has a getter and setter except
 * F_Id, which only a constructor can set. SaveListState sits beside the columns: no constructor
 * copies it or reads it from a row, so it starts at 0 and changes only through its setter.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    [Serializable]
    public class Tb_PrjPlaySeatPic
    {
        //1.公共属性（不用变）
        private int f_Id;
        /// <summary>
        /// Not a database column: it starts at 0, and neither the copy constructor nor the DataRow
        /// constructor sets it.
        /// </summary>
        private byte saveListState = 0;
        //2.私有属性（在这添加对象需要的）
        private int f_PrjPlayId;
        private int f_VenueId;

        /// <summary>
        /// String fields start as empty strings, so a parameterless instance returns "" rather than
        /// null until a setter assigns something else.
        /// </summary>
        private string f_Name = string.Empty;
        private string f_NameEn = string.Empty;
        private int f_AreaCount;
        private int f_SeatCount;
        private string f_BackGroundPic = string.Empty;
        private int f_BackGroundPicID;

        private string f_Desc = string.Empty;
        private string f_DescEn = string.Empty;
        private string f_LabelColor = string.Empty;
        /// <summary>
        /// This field has no initializer, so it is null after the parameterless constructor, while
        /// the DataRow constructor turns a database null into an empty array instead.
        /// </summary>
        private byte[] f_LabelFont;
        private bool f_LabelVisible;
        private string f_LabelBackColor = string.Empty;
        private byte f_LabelBackColorTransparent;
        private byte f_EditStateId;

        //3.公共属性（不用变）
        private string f_EditMan = string.Empty;
        /// <summary>
        /// The default is taken when the object is constructed, so two instances created at
        /// different moments get different edit times.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;

        //4.跟踪版本链后赋值旧值，复制版本后关联版本链
        // 承接版本链的属性
        private int f_OldId;

        //无参构造函数
        public Tb_PrjPlaySeatPic()
        {
        }
        //给本体类赋值构造函数
        public Tb_PrjPlaySeatPic(Tb_PrjPlaySeatPic mMode)
        {
            // Throws NullReferenceException if mMode is null. Strings and the f_LabelFont array
            // are copied as references, so both instances share one font byte array and a change
            // to its bytes shows in both.
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_VenueId = mMode.F_VenueId;
            this.f_Name = mMode.F_Name;
            this.f_NameEn = mMode.F_NameEn;
            this.f_AreaCount = mMode.F_AreaCount;
            this.f_SeatCount = mMode.F_SeatCount;
            this.f_BackGroundPic = mMode.F_BackGroundPic;
            this.f_BackGroundPicID = mMode.F_BackGroundPicID;
            this.f_Desc = mMode.F_Desc;
            this.f_DescEn = mMode.F_DescEn;
            this.f_LabelColor = mMode.F_LabelColor;
            this.f_LabelFont = mMode.F_LabelFont;
            this.f_LabelVisible = mMode.F_LabelVisible;
            this.f_LabelBackColor = mMode.F_LabelBackColor;
            this.f_LabelBackColorTransparent = mMode.F_LabelBackColorTransparent;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;

            // f_OldId is copied but saveListState is not, so the copy starts with SaveListState 0
            // whatever the source held.
            this.f_OldId = mMode.F_OldId;
        }

        //不共享承接版本链字段构造函数
        public Tb_PrjPlaySeatPic(int f_Id, int f_PrjPlayId, int f_VenueId, string f_Name,
          string f_NameEn, int f_AreaCount, int f_SeatCount, string f_BackGroundPic, int f_BackGroundPicID,
          string f_Desc, string f_DescEn, string f_LabelColor, byte[] f_LabelFont, Boolean f_LabelVisible,
          string f_LabelBackColor, byte f_LabelBackColorTransparent, byte f_EditStateId ,string f_EditMan, DateTime f_EditTime)
        {
            // This overload takes no old id, so f_OldId stays 0 and only the F_OldId setter can
            // link the object to a previous version later.
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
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

        //共享承接版本链字段构造函数
        public Tb_PrjPlaySeatPic(int f_Id, int f_PrjPlayId, int f_VenueId, string f_Name,
           string f_NameEn, int f_AreaCount, int f_SeatCount, string f_BackGroundPic, int f_BackGroundPicID,
           string f_Desc, string f_DescEn, string f_LabelColor, byte[] f_LabelFont, Boolean f_LabelVisible,
           string f_LabelBackColor, byte f_LabelBackColorTransparent, byte f_EditStateId, string f_EditMan, DateTime f_EditTime,
           int f_OldId)
        {
            // Same assignments as the overload above, plus f_OldId, which carries the id of the
            // version this one follows.
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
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

            this.f_OldId = f_OldId;
        }


        //根据DataRow的数据库字段构造
        public Tb_PrjPlaySeatPic(DataRow dr)
        {
            // Each column is tested with IsNull before a direct cast. The casts are unboxing, so
            // the stored type must match exactly: an Int64 or Int16 value in F_Id throws
            // InvalidCastException. IsNull also throws if the row has no column of that name.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            f_Name = dr.IsNull("F_Name") ? String.Empty : (String)dr["F_Name"];
            f_NameEn = dr.IsNull("F_NameEn") ? String.Empty : (String)dr["F_NameEn"];
            f_AreaCount = dr.IsNull("F_AreaCount") ? 0 : (int)dr["F_AreaCount"];
            f_SeatCount = dr.IsNull("F_SeatCount") ? 0 : (int)dr["F_SeatCount"];
            f_BackGroundPic = dr.IsNull("F_BackGroundPic") ? String.Empty : (String)dr["F_BackGroundPic"];
            f_BackGroundPicID = dr.IsNull("F_BackGroundPicID") ? 0 : (int)dr["F_BackGroundPicID"];
            f_Desc = dr.IsNull("F_Desc") ? String.Empty : (String)dr["F_Desc"];
            f_DescEn = dr.IsNull("F_DescEn")? String.Empty : (String)dr["F_DescEn"];
            f_LabelColor = dr.IsNull("F_LabelColor") ? String.Empty : (String)dr["F_LabelColor"];
            // A database null becomes a zero-length array, never null, so code reading from rows
            // can take Length without a null check.
            f_LabelFont = dr.IsNull("F_LabelFont") ? new byte[0] : (byte[])dr["F_LabelFont"];
            f_LabelVisible = dr.IsNull("F_LabelVisible") ? false : (bool)dr["F_LabelVisible"];
            f_LabelBackColor = dr.IsNull("F_LabelBackColor") ? String.Empty : (String)dr["F_LabelBackColor"];
            // The stored value must be a boxed byte. Convert.ToByte(0) only supplies 0 as a byte
            // for the null case.
            f_LabelBackColorTransparent = dr.IsNull("F_LabelBackColorTransparent") ? Convert.ToByte(0) : (byte)dr["F_LabelBackColorTransparent"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? String.Empty : (String)dr["F_EditMan"];
            // A null edit time is replaced by the current time when the row is read, so that
            // record shows the read time, not a stored edit time.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];

            //4.跟踪版本链后赋值旧值，复制版本后关联版本链
            f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
        }

       
        //获取数据库字段属性
        public int F_Id
        {
            // With no setter, the id is fixed once any constructor has run, and it stays 0 after
            // the parameterless one.
            get { return f_Id; }
        }
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }

        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        public string F_NameEn
        {
            get { return f_NameEn; }
            set { f_NameEn = value; }
        }

        public int F_AreaCount
        {
            get { return f_AreaCount; }
            set { f_AreaCount = value; }
        }

        public int F_SeatCount
        {
            get { return f_SeatCount; }
            set { f_SeatCount = value; }
        }

        public string F_BackGroundPic
        {
            get { return f_BackGroundPic; }
            set { f_BackGroundPic = value; }
        }

        public int F_BackGroundPicID
        {
            get { return f_BackGroundPicID; }
            set { f_BackGroundPicID = value; }
        }

        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        public string F_DescEn 
        {
            get { return f_DescEn; }
            set { f_DescEn = value; }
        }

        public string F_LabelColor
        {
            get { return f_LabelColor; }
            set { f_LabelColor = value; }
        }

        /// <summary>
        /// Returns and stores the array itself, not a copy, so callers that change its bytes change
        /// this object's font data.
        /// </summary>
        public byte[] F_LabelFont
        {
            get { return f_LabelFont; }
            set { f_LabelFont = value; }
        }

        public Boolean F_LabelVisible
        {
            get { return f_LabelVisible; }
            set { f_LabelVisible = value; }
        }

        public string F_LabelBackColor
        {
            get { return f_LabelBackColor; }
            set { f_LabelBackColor = value; }
        }

        public byte F_LabelBackColorTransparent
        {
            get { return f_LabelBackColorTransparent; }
            set { f_LabelBackColorTransparent = value; }
        }

        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        // 获得踪版本链属性
        public int F_OldId
        {
            // Holds 0 when no previous version is linked: that covers a DataRow null, the overload
            // without an old id, and the parameterless constructor.
            get { return f_OldId; }
            set { f_OldId = value; }
        }
        /// <summary>
        /// Any byte value is accepted. Nothing here gives meaning to the values, and SaveListState
        /// has no database column.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
