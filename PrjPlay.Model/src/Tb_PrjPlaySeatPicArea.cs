/*
 * Holds one area of a graphical seat map as a serializable data object. It stores the area's ids,
 * raw geometry bytes, names, colour, row and column counts, edit state and stage settings, along
 * with two touch-screen strings and a save-state byte. Instances come from a parameterless
 * constructor, a copy constructor, a chain of positional constructors that each add trailing
 * fields, or a System.Data.DataRow read by column name. The DataRow path turns null columns into
 * zero, empty strings or empty byte arrays, while the positional constructors store exactly what
 * they receive. Properties are get/set wrappers with no validation; only StateCenterPoint is
 * computed, from the row count.
 */
using System;

namespace PrjPlay.Model
{
    /// <summary>
    /// 图形座位类
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySeatPicArea
    {
        #region 构造函数
        /// <summary>
        /// Leaves every field at its declared initializer: the string fields start empty,
        /// F_EditTime holds the construction time, numbers are zero and F_Geometry stays null. Only
        /// F_StageObject gets a value in the body.
        /// </summary>
        public Tb_PrjPlaySeatPicArea()
        {
            // An empty array means F_StageObject.Length reads as 0 on a fresh instance instead of
            // throwing.
            f_StageObject = new byte[0];
        }
        /// <summary>
        /// 配合克隆方法，进行深拷贝
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlaySeatPicArea(Tb_PrjPlaySeatPicArea mMode)
        {
            // Reads every persisted field from mMode through its property, so a null mMode throws
            // NullReferenceException on this first line. F_Geometry and F_StageObject are assigned
            // by reference, so both objects share the same arrays and any change to their bytes
            // shows in both. Assigning a new array to one object leaves the other untouched.
            this.f_Id = mMode.F_Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            this.f_Geometry = mMode.F_Geometry;
            this.f_Name = mMode.F_Name;
            this.f_NameEn = mMode.F_NameEn;
            this.f_VenueId = mMode.F_VenueId;
            this.f_BackColor = mMode.F_BackColor;
            this.f_ColorTransparent = mMode.F_ColorTransparent;
            this.f_Word = mMode.F_Word;
            this.f_Desc = mMode.F_Desc;
            this.f_EditMan = mMode.F_EditMan;
            this.f_Type = mMode.F_Type;
            this.f_RowCount = mMode.F_RowCount;
            this.f_ColCount = mMode.F_ColCount;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_DescEn = mMode.F_DescEn;
            this.f_EditTime = mMode.F_EditTime;
            this.f_OldId = mMode.F_OldId;
            this.f_StageDirection = mMode.F_StageDirection;
            this.f_SeatCount = mMode.F_SeatCount;
            this.f_StageLocation = mMode.F_StageLocation;
            this.f_StageObject = mMode.F_StageObject;
            // This is the last copied field. F_SeatUrl, F_PriceIds and SaveListState are not in
            // the list, so the new object has empty strings and 0 for them whatever mMode holds.
            this.f_LastCount = mMode.F_LastCount;
        }
        /// <summary>
        /// Positional constructor for the first eighteen fields. It does not chain to the
        /// parameterless constructor, so F_OldId, F_StageDirection, F_SeatCount, F_StageLocation
        /// and F_LastCount stay 0 and F_StageObject stays null. A null string argument replaces the
        /// empty-string initializer with null.
        /// </summary>
        public Tb_PrjPlaySeatPicArea(int f_Id,
                                    int f_PrjPlayId,
                                    int f_PrjPlaySeatPicId,
                                    byte[] f_Geometry,
                                    string f_Name,
                                    string f_NameEn,
                                    int f_VenueId,
                                    string f_BackColor,
                                    byte f_ColorTransparent,
                                    string f_Word,
                                    string f_Desc,
                                    string f_EditMan,
                                    byte f_Type,
                                    Int32 f_RowCount,
                                    Int32 f_ColCount,
                                    byte f_EditStateId,
                                    string f_DescEn,
                                    DateTime f_EditTime
            )
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_Geometry = f_Geometry;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_VenueId = f_VenueId;
            this.f_BackColor = f_BackColor;
            this.f_ColorTransparent = f_ColorTransparent;
            this.f_Word = f_Word;
            this.f_Desc = f_Desc;
            this.f_EditMan = f_EditMan;
            this.f_Type = f_Type;
            this.f_RowCount = f_RowCount;
            this.f_ColCount = f_ColCount;
            this.f_EditStateId = f_EditStateId;
            this.f_DescEn = f_DescEn;
            this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// Same as the eighteen-argument constructor plus F_SeatCount as the last argument;
        /// F_StageObject is again left null and the other stage fields stay 0.
        /// </summary>
        public Tb_PrjPlaySeatPicArea(int f_Id,
                                    int f_PrjPlayId,
                                    int f_PrjPlaySeatPicId,
                                    byte[] f_Geometry,
                                    string f_Name,
                                    string f_NameEn,
                                    int f_VenueId,
                                    string f_BackColor,
                                    byte f_ColorTransparent,
                                    string f_Word,
                                    string f_Desc,
                                    string f_EditMan,
                                    byte f_Type,
                                    Int32 f_RowCount,
                                    Int32 f_ColCount,
                                    byte f_EditStateId,
                                    string f_DescEn,
                                    DateTime f_EditTime,
                                    int f_SeatCount
            )
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_Geometry = f_Geometry;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_VenueId = f_VenueId;
            this.f_BackColor = f_BackColor;
            this.f_ColorTransparent = f_ColorTransparent;
            this.f_Word = f_Word;
            this.f_Desc = f_Desc;
            this.f_EditMan = f_EditMan;
            this.f_Type = f_Type;
            this.f_RowCount = f_RowCount;
            this.f_ColCount = f_ColCount;
            this.f_EditStateId = f_EditStateId;
            this.f_DescEn = f_DescEn;
            this.f_EditTime = f_EditTime;
            this.f_SeatCount = f_SeatCount;
        }

        /// <summary>
        /// Adds F_LastCount after F_SeatCount. For example, passing 120 and 80 gives F_SeatCount
        /// 120 and F_LastCount 80, with F_StageDirection, F_OldId and F_StageLocation at 0 and
        /// F_StageObject null.
        /// </summary>
        public Tb_PrjPlaySeatPicArea(int f_Id,
                                    int f_PrjPlayId,
                                    int f_PrjPlaySeatPicId,
                                    byte[] f_Geometry,
                                    string f_Name,
                                    string f_NameEn,
                                    int f_VenueId,
                                    string f_BackColor,
                                    byte f_ColorTransparent,
                                    string f_Word,
                                    string f_Desc,
                                    string f_EditMan,
                                    byte f_Type,
                                    Int32 f_RowCount,
                                    Int32 f_ColCount,
                                    byte f_EditStateId,
                                    string f_DescEn,
                                    DateTime f_EditTime,
                                    int f_SeatCount,
                                    int f_LastCount
            )
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_Geometry = f_Geometry;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_VenueId = f_VenueId;
            this.f_BackColor = f_BackColor;
            this.f_ColorTransparent = f_ColorTransparent;
            this.f_Word = f_Word;
            this.f_Desc = f_Desc;
            this.f_EditMan = f_EditMan;
            this.f_Type = f_Type;
            this.f_RowCount = f_RowCount;
            this.f_ColCount = f_ColCount;
            this.f_EditStateId = f_EditStateId;
            this.f_DescEn = f_DescEn;
            this.f_EditTime = f_EditTime;
            this.f_SeatCount = f_SeatCount;
            this.f_LastCount = f_LastCount;
        }
        /// <summary>
        /// Adds F_StageDirection as the final argument. The trailing ints are ordered SeatCount,
        /// LastCount, StageDirection here, but OldId, StageDirection, SeatCount, StageLocation,
        /// LastCount in the twenty-four argument constructor. All of them are int, so a swapped
        /// order still compiles and silently fills the wrong fields.
        /// </summary>
        public Tb_PrjPlaySeatPicArea(int f_Id,
                                    int f_PrjPlayId,
                                    int f_PrjPlaySeatPicId,
                                    byte[] f_Geometry,
                                    string f_Name,
                                    string f_NameEn,
                                    int f_VenueId,
                                    string f_BackColor,
                                    byte f_ColorTransparent,
                                    string f_Word,
                                    string f_Desc,
                                    string f_EditMan,
                                    byte f_Type,
                                    Int32 f_RowCount,
                                    Int32 f_ColCount,
                                    byte f_EditStateId,
                                    string f_DescEn,
                                    DateTime f_EditTime,
                                    int f_SeatCount,
                                    int f_LastCount,
                                    int f_StageDirection
            )
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_Geometry = f_Geometry;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_VenueId = f_VenueId;
            this.f_BackColor = f_BackColor;
            this.f_ColorTransparent = f_ColorTransparent;
            this.f_Word = f_Word;
            this.f_Desc = f_Desc;
            this.f_EditMan = f_EditMan;
            this.f_Type = f_Type;
            this.f_RowCount = f_RowCount;
            this.f_ColCount = f_ColCount;
            this.f_EditStateId = f_EditStateId;
            this.f_DescEn = f_DescEn;
            this.f_EditTime = f_EditTime;
            this.f_SeatCount = f_SeatCount;
            this.f_LastCount = f_LastCount;
            this.f_StageDirection = f_StageDirection;
        }
        /// <summary>
        /// The only positional constructor that sets every persisted field, including F_OldId,
        /// F_StageLocation and F_StageObject. Its argument order after f_EditTime matches neither
        /// the field declarations nor the shorter constructors, so check it at each call.
        /// </summary>
        public Tb_PrjPlaySeatPicArea(int f_Id,
                                    int f_PrjPlayId,
                                    int f_PrjPlaySeatPicId,
                                    byte[] f_Geometry,
                                    string f_Name,
                                    string f_NameEn,
                                    int f_VenueId,
                                    string f_BackColor,
                                    byte f_ColorTransparent,
                                    string f_Word,
                                    string f_Desc,
                                    string f_EditMan,
                                    byte f_Type,
                                    Int32 f_RowCount,
                                    Int32 f_ColCount,
                                    byte f_EditStateId,
                                    string f_DescEn,
                                    DateTime f_EditTime,
                                    int f_OldId,
                                    int f_StageDirection,
                                    int f_SeatCount,
                                    int f_StageLocation,
                                    byte[] f_StageObject,
                                    int f_LastCount
            )
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_Geometry = f_Geometry;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_VenueId = f_VenueId;
            this.f_BackColor = f_BackColor;
            this.f_ColorTransparent = f_ColorTransparent;
            this.f_Word = f_Word;
            this.f_Desc = f_Desc;
            this.f_EditMan = f_EditMan;
            this.f_Type = f_Type;
            this.f_RowCount = f_RowCount;
            this.f_ColCount = f_ColCount;
            this.f_EditStateId = f_EditStateId;
            this.f_DescEn = f_DescEn;
            this.f_EditTime = f_EditTime;
            this.f_OldId = f_OldId;
            this.f_StageDirection = f_StageDirection;
            this.f_SeatCount = f_SeatCount;
            this.f_StageLocation = f_StageLocation;
            // A null argument is stored as null here; unlike the DataRow constructor, no empty
            // array is substituted.
            this.f_StageObject = f_StageObject;
            this.f_LastCount = f_LastCount;
        }
        /// <summary>
        /// Builds an area from a row whose column names match the property names. Each column is
        /// tested with IsNull and replaced by a default when it holds DBNull; otherwise it is
        /// unboxed with a direct cast. That means the runtime type must match exactly: int fields
        /// need Int32 and byte fields need Byte, so an Int16 or Int64 value throws
        /// InvalidCastException. A column missing from the row's table throws ArgumentException.
        /// F_SeatUrl, F_PriceIds and SaveListState are not read.
        /// </summary>
        public Tb_PrjPlaySeatPicArea(System.Data.DataRow dr)
        {
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            // A null binary column becomes an empty array, so after this constructor F_Geometry is
            // never null.
            this.f_Geometry = dr.IsNull("F_Geometry") ? new byte[0] : (byte[])dr["F_Geometry"];
            this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            this.f_NameEn = dr.IsNull("F_NameEn") ? string.Empty : (string)dr["F_NameEn"];
            this.f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            this.f_BackColor = dr.IsNull("F_BackColor") ? string.Empty : (string)dr["F_BackColor"];
            // A null F_ColorTransparent reads as byte 0; F_Type and F_EditStateId below use the
            // same default.
            this.f_ColorTransparent = dr.IsNull("F_ColorTransparent") ? Convert.ToByte(0) : (byte)dr["F_ColorTransparent"];
            this.f_Word = dr.IsNull("F_Word") ? string.Empty : (string)dr["F_Word"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            this.f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            this.f_RowCount = dr.IsNull("F_RowCount") ? 0 : (Int32)dr["F_RowCount"];
            this.f_ColCount = dr.IsNull("F_ColCount") ? 0 : (Int32)dr["F_ColCount"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_DescEn = dr.IsNull("F_DescEn") ? string.Empty : (string)dr["F_DescEn"];
            // Unlike the other columns, a null edit time gets no fixed default: it becomes the
            // clock time at load, so two loads of the same row can give different F_EditTime
            // values.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_OldId  = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
            this.f_StageDirection = dr.IsNull("F_StageDirection") ? 0 : (int)dr["F_StageDirection"];
            this.f_SeatCount = dr.IsNull("F_SeatCount") ? 0 : (int)dr["F_SeatCount"];
            this.f_StageLocation = dr.IsNull("F_StageLocation") ? 0 : (int)dr["F_StageLocation"];
            // Like F_Geometry, a null F_StageObject becomes an empty array rather than null.
            this.f_StageObject = dr.IsNull("F_StageObject") ? new byte[0] : (byte[])dr["F_StageObject"];
            this.f_LastCount = dr.IsNull("F_LastCount") ? 0 : (int)dr["F_LastCount"];
        }

        #endregion

        #region 属性
        /// <summary>
        /// Properties from here down store any value as given, including null strings or negative
        /// numbers; no setter checks ranges.
        /// </summary>
        private Int32 f_Id;
        public Int32 F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }
        private Int32 f_PrjPlayId;
        public Int32 F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        private Int32 f_PrjPlaySeatPicId;
        public Int32 F_PrjPlaySeatPicId
        {
            get { return f_PrjPlaySeatPicId; }
            set { f_PrjPlaySeatPicId = value; }
        }
        /// <summary>
        /// This class never interprets these bytes. The field is null after the parameterless and
        /// shorter positional constructors, and an empty array after the DataRow constructor when
        /// the column is null.
        /// </summary>
        private byte[] f_Geometry;
        public byte[] F_Geometry
        {
            get { return f_Geometry; }
            set { f_Geometry = value; }
        }
        private string f_Name = string.Empty;
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
        private string f_NameEn = string.Empty;
        public string F_NameEn
        {
            get { return f_NameEn; }
            set { f_NameEn = value; }
        }
        /// <summary>
        /// Although its comment marks it as required, no constructor or setter checks it, and the
        /// DataRow constructor turns a null column into 0.
        /// </summary>
        private int f_VenueId;
        /// <summary>
        /// 图元所属的场地模板ID，必填
        /// </summary>
        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }
        private string f_BackColor = string.Empty;
        /// <summary>
        /// 背景颜色
        /// </summary>
        public string F_BackColor
        {
            get
            {
                return f_BackColor;
            }
            set
            {
                f_BackColor = value;
            }
        }

        /// <summary>
        /// Stored as a byte; nothing here limits it to 0 or 1.
        /// </summary>
        private byte f_ColorTransparent;
        /// <summary>
        /// 背景是否透明,bool类型
        /// </summary>
        public byte F_ColorTransparent
        {
            get
            {
                return f_ColorTransparent;
            }
            set
            {
                f_ColorTransparent = value;
            }
        }
        private string f_Word = string.Empty;
        /// <summary>
        /// 输入的文字
        /// </summary>
        public string F_Word
        {
            get
            {
                return f_Word;
            }
            set
            {
                f_Word = value;
            }
        }
        private string f_Desc = string.Empty;
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        private string f_EditMan = string.Empty;
        /// <summary>
        /// 编辑者
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// F_Type also decides how F_SeatCount is read, but the two are set independently and
        /// nothing here keeps them consistent.
        /// </summary>
        private byte f_Type;
        /// <summary>
        /// 类型
        /// </summary>
        public byte F_Type
        {
            get { return f_Type; }
            set { f_Type = value; }
        }
        /// <summary>
        /// Feeds StateCenterPoint, whose Y coordinate is half this value.
        /// </summary>
        private int f_RowCount;
        /// <summary>
        /// 总排数
        /// </summary>
        public Int32 F_RowCount
        {
            get { return f_RowCount; }
            set { f_RowCount = value; }
        }
        private int f_ColCount;
        /// <summary>
        /// 排距，每排最大列数
        /// </summary>
        public Int32 F_ColCount
        {
            get { return f_ColCount; }
            set { f_ColCount = value; }
        }

        /// <summary>
        /// Any byte is accepted; the listed values are not enforced here.
        /// </summary>
        private Byte f_EditStateId;
        /// <summary>
        /// 编辑状态 (0,未编辑状态，1，编辑状态,2不可移动状态)
        /// </summary>
        public Byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        private string f_DescEn = string.Empty;
        /// <summary>
        /// 英文描述
        /// </summary>
        public string F_DescEn
        {
            get { return f_DescEn; }
            set { f_DescEn = value; }
        }
        /// <summary>
        /// The initializer runs before any constructor body, so a new instance carries its creation
        /// time until a constructor or caller overwrites it.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        private int f_SeatCount;
        /// <summary>
        /// 根据类型，F_Type为1，表示座位总数,F_Type不为1，表示面偏转角度
        /// </summary>
        public int F_SeatCount
        {
            get { return f_SeatCount; }
            set { f_SeatCount = value; }
        }
        /// <summary>
        /// Never computed from F_SeatCount; it holds whatever a constructor or caller sets.
        /// </summary>
        private int f_LastCount;
        /// <summary>
        /// 剩余总数
        /// </summary>
        public int F_LastCount
        {
            get { return f_LastCount; }
            set { f_LastCount = value; }
        }
        /// <summary>
        /// Set by the twenty-one and twenty-four argument constructors, the copy constructor and
        /// the DataRow constructor; its int values are not mapped to directions here.
        /// </summary>
        private int f_StageDirection;
        /// <summary>
        /// 方向
        /// </summary>
        public int F_StageDirection
        {
            get { return f_StageDirection; }
            set { f_StageDirection = value; }
        }

        /// <summary>
        /// Set only by the twenty-four argument, copy and DataRow constructors; the shorter
        /// positional ones leave it 0.
        /// </summary>
        private int f_OldId;
        /// <summary>
        /// 备份ID，配合全量同步排版
        /// </summary>
        public int F_OldId
        {
            get { return f_OldId; }
            set { f_OldId = value; }
        }

        /// <summary>
        /// Like F_OldId, set only by the twenty-four argument, copy and DataRow constructors.
        /// </summary>
        private int f_StageLocation;
        /// <summary>
        /// 编号所在位置
        /// </summary>
        public int F_StageLocation
        {
            get { return f_StageLocation; }
            set { f_StageLocation = value; }
        }
        /// <summary>
        /// Null after the shorter positional constructors, an empty array after the parameterless
        /// constructor and after a null DataRow column, and otherwise whatever array was passed or
        /// read.
        /// </summary>
        private byte[] f_StageObject;
        /// <summary>
        /// 图元的特殊展示信息
        /// </summary>
        public byte[] F_StageObject
        {
            get { return f_StageObject; }
            set { f_StageObject = value; }
        }

        /// <summary>
        /// No constructor sets it and the DataRow constructor does not read it, so it stays empty
        /// unless assigned through the property.
        /// </summary>
        private string f_SeatUrl = string.Empty;        
        /// <summary>
        /// 触摸屏座位模式界面模式切换时,查询的网址
        /// </summary>
        public string F_SeatUrl
        {
            get { return f_SeatUrl; }
            set
            {
                // String == compares by value, so assigning an equal string returns early. The
                // result is the same as a plain assignment, since no other state or notification
                // follows.
                if (f_SeatUrl == value) return;
                f_SeatUrl = value;
            }
        }

        private string f_PriceIds = string.Empty;
        /// <summary>
        /// 演出和票务模式触摸屏票价ID集合
        /// </summary>
        public string F_PriceIds
        {
            get { return f_PriceIds; }
            set
            {
                // Uses the same early return as F_SeatUrl; the ids are kept as one string and not
                // parsed here.
                if (f_PriceIds == value) return;
                f_PriceIds = value;
            }
        }

        #endregion

        #region 临时状态变量
        
        /// <summary>
        /// 1,新增；2,修改；3，删除，用于覆盖时，将座位同时删除，没有执行覆盖命令时，这个状态只可以用1,2
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 1,新增；2,修改；3，删除，用于覆盖时，将座位同时删除
        /// </summary>
        public byte SaveListState
        {
            get
            {
                return saveListState;
            }
            // Any byte is accepted, and the initial 0 is none of the listed states. Because it is
            // an ordinary field, binary serialization carries it, but the copy constructor does
            // not.
            set
            {
                saveListState = value;
            }
        }

        /// <summary>
        /// 图元心坐标
        /// </summary>
        public System.Drawing.Point StateCenterPoint
        {
            get
            {
                // Computed on each read rather than stored. X is always 0 and Y is F_RowCount
                // divided by 2 with integer division truncating toward zero: 7 rows give (0, 3), 0
                // rows give (0, 0) and -5 gives (0, -2). F_ColCount is not used.
                return new System.Drawing.Point(0, f_RowCount / 2);
            }
        }
        #endregion
    }
}
