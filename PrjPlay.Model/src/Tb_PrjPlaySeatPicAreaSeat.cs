/*
 * Holds one seat row of a play's seat map in memory, with a private field behind each column and
 * plain get/set properties over them. Three constructors feed it: an empty one that keeps the
 * field defaults, a copy constructor that takes every column value from another instance, and one
 * that reads a DataRow column by column and replaces database nulls with 0, false, an empty string
 * or the current time. SaveListState is not a column; callers set it to mark the row as unchanged,
 * added, modified or deleted, and both filling constructors leave it at 0.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 实体类Tb_PrjPlaySeatPicAreaSeat 活动座位（列见 Tb_PrjPlaySeatPicAreaSeatParameter；场馆座位 Venue.Model.Tb_VenueSeatPicAreaSeat 的活动副本）。
    /// F_OldId 为复制来源座位Id，F_UserLockNo 为锁座用户编号。
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySeatPicAreaSeat
    {
        #region 字段
        /// <summary>
        /// Field initializers give a new object the same defaults the DataRow constructor uses for
        /// null columns: 0, false, string.Empty, and DateTime.Now for the two times.
        /// </summary>
        private int f_Id;
        private int f_RowId;
        private int f_RowNo;
        private string f_RowName = string.Empty;
        private string f_RowNameEn = string.Empty;
        private int f_Seat;
        private int f_Ex1Id;
        private string f_Ex1ValueEx = string.Empty;
        private string f_Ex1ValueExEn = string.Empty;
        private string f_Ex1Name = string.Empty;
        private string f_Ex1NameEn = string.Empty;
        private int f_Ex2Id;
        private string f_Ex2ValueEx = string.Empty;
        private string f_Ex2ValueExEn = string.Empty;
        private string f_Ex2Name = string.Empty;
        private string f_Ex2NameEn = string.Empty;
        private int f_PrjPlayId;
        private int f_PrjPlaySeatPicId;
        private int f_PrjPlaySeatPicAreaId;
        private int f_X;
        private int f_Y;
        private bool f_IsAddSeat;
        private string f_Desc = string.Empty;
        private string f_DescEn = string.Empty;
        private int f_PriceId;
        private byte f_ReserveId;
        private bool f_ISBook;
        private bool f_IsDonate;
        /// <summary>
        /// DateTime.Now is read once per object at construction, so two seats built a moment apart
        /// get different default unlock times.
        /// </summary>
        private DateTime f_UnLockTime = DateTime.Now;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        private DateTime f_EditTime = DateTime.Now;
        private int f_OldId;
        private string f_UserLockNo = string.Empty;
        /// <summary>
        /// Not set by the copy or DataRow constructors, so it is 0 after either of them until a
        /// caller sets it.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造
        /// <summary>
        /// Leaves every field at its initializer value, so F_Id is 0 and both times hold the moment
        /// of construction.
        /// </summary>
        public Tb_PrjPlaySeatPicAreaSeat()
        {
        }

        /// <summary>
        /// Copies each column value from mMode through its public properties; a null mMode throws
        /// NullReferenceException on the first read. Strings are immutable, so sharing their
        /// references between the two objects means later setters on either side do not affect the
        /// other.
        /// </summary>
        public Tb_PrjPlaySeatPicAreaSeat(Tb_PrjPlaySeatPicAreaSeat mMode)
        {
            f_Id = mMode.F_Id;
            f_RowId = mMode.F_RowId;
            f_RowNo = mMode.F_RowNo;
            f_RowName = mMode.F_RowName;
            f_RowNameEn = mMode.F_RowNameEn;
            f_Seat = mMode.F_Seat;
            f_Ex1Id = mMode.F_Ex1Id;
            f_Ex1ValueEx = mMode.F_Ex1ValueEx;
            f_Ex1ValueExEn = mMode.F_Ex1ValueExEn;
            f_Ex1Name = mMode.F_Ex1Name;
            f_Ex1NameEn = mMode.F_Ex1NameEn;
            f_Ex2Id = mMode.F_Ex2Id;
            f_Ex2ValueEx = mMode.F_Ex2ValueEx;
            f_Ex2ValueExEn = mMode.F_Ex2ValueExEn;
            f_Ex2Name = mMode.F_Ex2Name;
            f_Ex2NameEn = mMode.F_Ex2NameEn;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            // Area, seat-map and play ids are copied as plain ints; nothing checks that they
            // belong together.
            f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            f_X = mMode.F_X;
            f_Y = mMode.F_Y;
            f_IsAddSeat = mMode.F_IsAddSeat;
            f_Desc = mMode.F_Desc;
            f_DescEn = mMode.F_DescEn;
            f_PriceId = mMode.F_PriceId;
            f_ReserveId = mMode.F_ReserveId;
            f_ISBook = mMode.F_ISBook;
            f_IsDonate = mMode.F_IsDonate;
            f_UnLockTime = mMode.F_UnLockTime;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            // F_OldId is copied like any other column; this constructor does not point it at
            // mMode.F_Id.
            f_OldId = mMode.F_OldId;
            f_UserLockNo = mMode.F_UserLockNo;
        }

        /// <summary>
        /// Reads each column by name, so dr must come from a table that has all 34 of these
        /// columns: DataRow.IsNull(string) throws ArgumentException for a name the table lacks.
        /// Non-null values are unboxed with direct casts, which need the stored type to match
        /// exactly.
        /// </summary>
        public Tb_PrjPlaySeatPicAreaSeat(DataRow dr)
        {
            // Example: a DBNull F_Id gives 0, while a value stored as long rather than int throws
            // InvalidCastException because unboxing does not convert.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_RowId = dr.IsNull("F_RowId") ? 0 : (int)dr["F_RowId"];
            f_RowNo = dr.IsNull("F_RowNo") ? 0 : (int)dr["F_RowNo"];
            f_RowName = dr.IsNull("F_RowName") ? string.Empty : (string)dr["F_RowName"];
            f_RowNameEn = dr.IsNull("F_RowNameEn") ? string.Empty : (string)dr["F_RowNameEn"];
            f_Seat = dr.IsNull("F_Seat") ? 0 : (int)dr["F_Seat"];
            f_Ex1Id = dr.IsNull("F_Ex1Id") ? 0 : (int)dr["F_Ex1Id"];
            f_Ex1ValueEx = dr.IsNull("F_Ex1ValueEx") ? string.Empty : (string)dr["F_Ex1ValueEx"];
            f_Ex1ValueExEn = dr.IsNull("F_Ex1ValueExEn") ? string.Empty : (string)dr["F_Ex1ValueExEn"];
            f_Ex1Name = dr.IsNull("F_Ex1Name") ? string.Empty : (string)dr["F_Ex1Name"];
            f_Ex1NameEn = dr.IsNull("F_Ex1NameEn") ? string.Empty : (string)dr["F_Ex1NameEn"];
            f_Ex2Id = dr.IsNull("F_Ex2Id") ? 0 : (int)dr["F_Ex2Id"];
            f_Ex2ValueEx = dr.IsNull("F_Ex2ValueEx") ? string.Empty : (string)dr["F_Ex2ValueEx"];
            f_Ex2ValueExEn = dr.IsNull("F_Ex2ValueExEn") ? string.Empty : (string)dr["F_Ex2ValueExEn"];
            f_Ex2Name = dr.IsNull("F_Ex2Name") ? string.Empty : (string)dr["F_Ex2Name"];
            f_Ex2NameEn = dr.IsNull("F_Ex2NameEn") ? string.Empty : (string)dr["F_Ex2NameEn"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            f_X = dr.IsNull("F_X") ? 0 : (int)dr["F_X"];
            f_Y = dr.IsNull("F_Y") ? 0 : (int)dr["F_Y"];
            // A null bool column reads as false, so a database null and an explicit false cannot
            // be told apart afterwards.
            f_IsAddSeat = dr.IsNull("F_IsAddSeat") ? false : (bool)dr["F_IsAddSeat"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_DescEn = dr.IsNull("F_DescEn") ? string.Empty : (string)dr["F_DescEn"];
            f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            // The column must hold a byte (for example a SQL tinyint); an int value of 1 would
            // fail the (byte) unboxing even though it fits.
            f_ReserveId = dr.IsNull("F_ReserveId") ? Convert.ToByte(0) : (byte)dr["F_ReserveId"];
            f_ISBook = dr.IsNull("F_ISBook") ? false : (bool)dr["F_ISBook"];
            f_IsDonate = dr.IsNull("F_IsDonate") ? false : (bool)dr["F_IsDonate"];
            // A null unlock time becomes the current time, not DateTime.MinValue, so it looks like
            // a real time equal to the moment the row was loaded.
            f_UnLockTime = dr.IsNull("F_UnLockTime") ? DateTime.Now : (DateTime)dr["F_UnLockTime"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // Same rule as F_UnLockTime: a null edit time becomes the load time.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
            // Null becomes string.Empty, so after loading F_UserLockNo is never null.
            f_UserLockNo = dr.IsNull("F_UserLockNo") ? string.Empty : (string)dr["F_UserLockNo"];
        }
        #endregion

        #region 属性
        /// <summary>
        /// Properties store and return the field as given, with no checks; a setter may put null
        /// into a string field even though every constructor avoids null.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_RowId
        {
            get { return f_RowId; }
            set { f_RowId = value; }
        }

        public int F_RowNo
        {
            get { return f_RowNo; }
            set { f_RowNo = value; }
        }

        public string F_RowName
        {
            get { return f_RowName; }
            set { f_RowName = value; }
        }

        public string F_RowNameEn
        {
            get { return f_RowNameEn; }
            set { f_RowNameEn = value; }
        }

        public int F_Seat
        {
            get { return f_Seat; }
            set { f_Seat = value; }
        }

        public int F_Ex1Id
        {
            get { return f_Ex1Id; }
            set { f_Ex1Id = value; }
        }

        public string F_Ex1ValueEx
        {
            get { return f_Ex1ValueEx; }
            set { f_Ex1ValueEx = value; }
        }

        public string F_Ex1ValueExEn
        {
            get { return f_Ex1ValueExEn; }
            set { f_Ex1ValueExEn = value; }
        }

        public string F_Ex1Name
        {
            get { return f_Ex1Name; }
            set { f_Ex1Name = value; }
        }

        public string F_Ex1NameEn
        {
            get { return f_Ex1NameEn; }
            set { f_Ex1NameEn = value; }
        }

        public int F_Ex2Id
        {
            get { return f_Ex2Id; }
            set { f_Ex2Id = value; }
        }

        public string F_Ex2ValueEx
        {
            get { return f_Ex2ValueEx; }
            set { f_Ex2ValueEx = value; }
        }

        public string F_Ex2ValueExEn
        {
            get { return f_Ex2ValueExEn; }
            set { f_Ex2ValueExEn = value; }
        }

        public string F_Ex2Name
        {
            get { return f_Ex2Name; }
            set { f_Ex2Name = value; }
        }

        public string F_Ex2NameEn
        {
            get { return f_Ex2NameEn; }
            set { f_Ex2NameEn = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public int F_PrjPlaySeatPicId
        {
            get { return f_PrjPlaySeatPicId; }
            set { f_PrjPlaySeatPicId = value; }
        }

        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId; }
            set { f_PrjPlaySeatPicAreaId = value; }
        }

        public int F_X
        {
            get { return f_X; }
            set { f_X = value; }
        }

        public int F_Y
        {
            get { return f_Y; }
            set { f_Y = value; }
        }

        public bool F_IsAddSeat
        {
            get { return f_IsAddSeat; }
            set { f_IsAddSeat = value; }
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

        public int F_PriceId
        {
            get { return f_PriceId; }
            set { f_PriceId = value; }
        }

        public byte F_ReserveId
        {
            get { return f_ReserveId; }
            set { f_ReserveId = value; }
        }

        public bool F_ISBook
        {
            get { return f_ISBook; }
            set { f_ISBook = value; }
        }

        public bool F_IsDonate
        {
            get { return f_IsDonate; }
            set { f_IsDonate = value; }
        }

        /// <summary>
        /// Setting a value here does not touch F_EditTime or F_EditMan; any edit stamp must be set
        /// separately.
        /// </summary>
        public DateTime F_UnLockTime
        {
            get { return f_UnLockTime; }
            set { f_UnLockTime = value; }
        }

        /// <summary>
        /// The DataRow constructor requires this column to hold a byte exactly, as for F_ReserveId.
        /// </summary>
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

        public int F_OldId
        {
            get { return f_OldId; }
            set { f_OldId = value; }
        }

        public string F_UserLockNo
        {
            get { return f_UserLockNo; }
            set { f_UserLockNo = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            // Holds whatever byte is assigned; values outside 0 to 3 are not rejected.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
