/*
 * Data model for one ticket reprint request row: one private field per column, public get/set
 * properties over them, and three constructors. The empty constructor keeps the field defaults.
 * The copy constructor takes every column value from another instance, and the DataRow constructor
 * reads each column by name, mapping database nulls to 0, an empty string or the current time.
 * SaveListState is a separate change marker that neither copying nor loading sets, so a new,
 * copied or loaded object starts at 0.
 */
using System;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// 数据模型(Tb_OrderItemRePrint) 门票重打申请（列见 Tb_OrderItemRePrintParameter）
    /// </summary>
    [Serializable]
    public class Tb_OrderItemRePrint
    {
        #region 字段
        /// <summary>
        /// Row key, 0 until loaded or set.
        /// </summary>
        private int f_Id;
        private int f_OrderId;
        private int f_OrderItemId;
        private int f_RowId;
        private int f_Seat;
        private int f_Ex1Id;
        private int f_Ex2Id;
        private int f_PrjPlayId;
        private int f_PrjPlaySeatId;
        private int f_PrjPlaySeatPicId;
        private int f_PrjPlaySeatPicAreaId;
        private int f_PriceId;
        private decimal f_NetPrice;
        /// <summary>
        /// String fields start empty, so a new object never returns null for them unless a setter
        /// assigns null.
        /// </summary>
        private string f_ClinetUser = string.Empty;
        private string f_TxaNo = string.Empty;
        private string f_BarCode = string.Empty;
        private string f_TwoDimensionalCode = string.Empty;
        private string f_ApplyUser = string.Empty;
        private int f_ApplyOrganId;
        private int f_ApplyCauseId;
        /// <summary>
        /// The three date fields default to local time at construction, so a request saved without
        /// setting them carries its creation time.
        /// </summary>
        private DateTime f_ApplyDate = DateTime.Now;
        private string f_ApproveUser = string.Empty;
        private int f_ApproveOrganId;
        private DateTime f_ApproveDate = DateTime.Now;
        private string f_RePrintUser = string.Empty;
        private int f_RePrintOrganId;
        private DateTime f_RePrintDate = DateTime.Now;
        /// <summary>
        /// Kept as a byte to match the (byte) cast in the DataRow constructor, so only 0 to 255 can
        /// be held.
        /// </summary>
        private byte f_StateId;
        private int f_ClientPhysicalMediaId;
        private int f_Count;
        private byte f_TypeId;
        /// <summary>
        /// Not a column: it is never copied or read from a row, and it starts at 0 (no change).
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造
        /// <summary>
        /// Leaves every field at its initializer: numbers 0, strings empty and dates the
        /// construction time.
        /// </summary>
        public Tb_OrderItemRePrint()
        {
        }

        /// <summary>
        /// Copies all 31 column values from mMode through its properties. SaveListState is left at
        /// 0, so a copy is not marked as added or changed. A null mMode throws
        /// NullReferenceException on the first read.
        /// </summary>
        public Tb_OrderItemRePrint(Tb_OrderItemRePrint mMode)
        {
            f_Id = mMode.F_Id;
            f_OrderId = mMode.F_OrderId;
            f_OrderItemId = mMode.F_OrderItemId;
            f_RowId = mMode.F_RowId;
            f_Seat = mMode.F_Seat;
            f_Ex1Id = mMode.F_Ex1Id;
            f_Ex2Id = mMode.F_Ex2Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
            f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            f_PriceId = mMode.F_PriceId;
            f_NetPrice = mMode.F_NetPrice;
            f_ClinetUser = mMode.F_ClinetUser;
            f_TxaNo = mMode.F_TxaNo;
            f_BarCode = mMode.F_BarCode;
            f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            f_ApplyUser = mMode.F_ApplyUser;
            f_ApplyOrganId = mMode.F_ApplyOrganId;
            f_ApplyCauseId = mMode.F_ApplyCauseId;
            f_ApplyDate = mMode.F_ApplyDate;
            f_ApproveUser = mMode.F_ApproveUser;
            f_ApproveOrganId = mMode.F_ApproveOrganId;
            f_ApproveDate = mMode.F_ApproveDate;
            f_RePrintUser = mMode.F_RePrintUser;
            f_RePrintOrganId = mMode.F_RePrintOrganId;
            f_RePrintDate = mMode.F_RePrintDate;
            f_StateId = mMode.F_StateId;
            f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
            f_Count = mMode.F_Count;
            f_TypeId = mMode.F_TypeId;
        }

        /// <summary>
        /// Reads every column by name, so each name must exist in the row's table or IsNull throws
        /// ArgumentException. Non-null values are unboxed with direct casts, which need the exact
        /// stored type: int columns as Int32, F_NetPrice as decimal, and F_StateId and F_TypeId as
        /// byte. Any other type throws InvalidCastException.
        /// </summary>
        public Tb_OrderItemRePrint(DataRow dr)
        {
            // The pattern for every int column: DBNull gives 0. For example, a null F_Id loads as
            // 0, the same value a new unsaved object has.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_RowId = dr.IsNull("F_RowId") ? 0 : (int)dr["F_RowId"];
            f_Seat = dr.IsNull("F_Seat") ? 0 : (int)dr["F_Seat"];
            f_Ex1Id = dr.IsNull("F_Ex1Id") ? 0 : (int)dr["F_Ex1Id"];
            f_Ex2Id = dr.IsNull("F_Ex2Id") ? 0 : (int)dr["F_Ex2Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySeatId = dr.IsNull("F_PrjPlaySeatId") ? 0 : (int)dr["F_PrjPlaySeatId"];
            f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            // DBNull money reads as 0M, the same as a stored zero.
            f_NetPrice = dr.IsNull("F_NetPrice") ? 0M : (decimal)dr["F_NetPrice"];
            // DBNull text becomes an empty string, so callers cannot tell a null column from an
            // empty one.
            f_ClinetUser = dr.IsNull("F_ClinetUser") ? string.Empty : (string)dr["F_ClinetUser"];
            f_TxaNo = dr.IsNull("F_TxaNo") ? string.Empty : (string)dr["F_TxaNo"];
            f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            f_ApplyUser = dr.IsNull("F_ApplyUser") ? string.Empty : (string)dr["F_ApplyUser"];
            f_ApplyOrganId = dr.IsNull("F_ApplyOrganId") ? 0 : (int)dr["F_ApplyOrganId"];
            f_ApplyCauseId = dr.IsNull("F_ApplyCauseId") ? 0 : (int)dr["F_ApplyCauseId"];
            // A DBNull date becomes the time of loading, not a stored value, so two loads of the
            // same row can give different F_ApplyDate values.
            f_ApplyDate = dr.IsNull("F_ApplyDate") ? DateTime.Now : (DateTime)dr["F_ApplyDate"];
            f_ApproveUser = dr.IsNull("F_ApproveUser") ? string.Empty : (string)dr["F_ApproveUser"];
            f_ApproveOrganId = dr.IsNull("F_ApproveOrganId") ? 0 : (int)dr["F_ApproveOrganId"];
            f_ApproveDate = dr.IsNull("F_ApproveDate") ? DateTime.Now : (DateTime)dr["F_ApproveDate"];
            f_RePrintUser = dr.IsNull("F_RePrintUser") ? string.Empty : (string)dr["F_RePrintUser"];
            f_RePrintOrganId = dr.IsNull("F_RePrintOrganId") ? 0 : (int)dr["F_RePrintOrganId"];
            f_RePrintDate = dr.IsNull("F_RePrintDate") ? DateTime.Now : (DateTime)dr["F_RePrintDate"];
            // Convert.ToByte(0) is simply byte 0, the default when F_StateId is null.
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_ClientPhysicalMediaId = dr.IsNull("F_ClientPhysicalMediaId") ? 0 : (int)dr["F_ClientPhysicalMediaId"];
            // F_Count must also arrive as Int32. A null count reads as 0.
            f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
        }
        #endregion

        #region 属性
        /// <summary>
        /// Plain pass-through properties follow, one per column field. Setters do no validation and
        /// accept any value, including null strings.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        public int F_OrderItemId
        {
            get { return f_OrderItemId; }
            set { f_OrderItemId = value; }
        }

        public int F_RowId
        {
            get { return f_RowId; }
            set { f_RowId = value; }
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

        public int F_Ex2Id
        {
            get { return f_Ex2Id; }
            set { f_Ex2Id = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public int F_PrjPlaySeatId
        {
            get { return f_PrjPlaySeatId; }
            set { f_PrjPlaySeatId = value; }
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

        public int F_PriceId
        {
            get { return f_PriceId; }
            set { f_PriceId = value; }
        }

        public decimal F_NetPrice
        {
            get { return f_NetPrice; }
            set { f_NetPrice = value; }
        }

        /// <summary>
        /// The DataRow constructor reads the column under this same spelling, so the string there
        /// must match the table's column name.
        /// </summary>
        public string F_ClinetUser
        {
            get { return f_ClinetUser; }
            set { f_ClinetUser = value; }
        }

        public string F_TxaNo
        {
            get { return f_TxaNo; }
            set { f_TxaNo = value; }
        }

        public string F_BarCode
        {
            get { return f_BarCode; }
            set { f_BarCode = value; }
        }

        public string F_TwoDimensionalCode
        {
            get { return f_TwoDimensionalCode; }
            set { f_TwoDimensionalCode = value; }
        }

        public string F_ApplyUser
        {
            get { return f_ApplyUser; }
            set { f_ApplyUser = value; }
        }

        public int F_ApplyOrganId
        {
            get { return f_ApplyOrganId; }
            set { f_ApplyOrganId = value; }
        }

        public int F_ApplyCauseId
        {
            get { return f_ApplyCauseId; }
            set { f_ApplyCauseId = value; }
        }

        public DateTime F_ApplyDate
        {
            get { return f_ApplyDate; }
            set { f_ApplyDate = value; }
        }

        public string F_ApproveUser
        {
            get { return f_ApproveUser; }
            set { f_ApproveUser = value; }
        }

        public int F_ApproveOrganId
        {
            get { return f_ApproveOrganId; }
            set { f_ApproveOrganId = value; }
        }

        public DateTime F_ApproveDate
        {
            get { return f_ApproveDate; }
            set { f_ApproveDate = value; }
        }

        public string F_RePrintUser
        {
            get { return f_RePrintUser; }
            set { f_RePrintUser = value; }
        }

        public int F_RePrintOrganId
        {
            get { return f_RePrintOrganId; }
            set { f_RePrintOrganId = value; }
        }

        public DateTime F_RePrintDate
        {
            get { return f_RePrintDate; }
            set { f_RePrintDate = value; }
        }

        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }

        public int F_ClientPhysicalMediaId
        {
            get { return f_ClientPhysicalMediaId; }
            set { f_ClientPhysicalMediaId = value; }
        }

        public int F_Count
        {
            get { return f_Count; }
            set { f_Count = value; }
        }

        /// <summary>
        /// A byte like F_StateId, so loading needs a byte-typed column value.
        /// </summary>
        public byte F_TypeId
        {
            get { return f_TypeId; }
            set { f_TypeId = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            // Callers set this to pick the save action. Nothing in this class changes it after
            // construction.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
