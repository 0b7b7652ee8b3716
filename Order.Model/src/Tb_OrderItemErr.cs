/*
 * Holds one record of order-item columns (seat, play, pricing, cancellation and operator data) as
 * a serializable in-memory object, with one private field per F_ column plus a save-state flag.
 * Instances are built in four ways: empty, as a field-by-field copy of another instance, from
 * positional values, or from a System.Data.DataRow whose database nulls are replaced by defaults.
 * After construction, every column except F_Id can be changed through its property, so the
 * identifier is fixed by whichever constructor ran. SaveListState sits outside the column set and
 * is never filled from a row or copied from another instance.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

namespace Order.Model
{
    /// <summary>
    /// 数据模型(Tb_OrderItemErr)
    /// </summary>
    [Serializable]
    public class Tb_OrderItemErr
    {
        /// <summary>
        /// Leaves every numeric field at 0 and every string at string.Empty through the field
        /// initializers. F_EditDate takes DateTime.Now at the moment of construction, so an empty
        /// instance still carries a current timestamp. F_Id stays 0 for good, because its property
        /// has no setter.
        /// </summary>
        public Tb_OrderItemErr()
        { }

        /// <summary>
        /// Copies all 24 column values from mMode through its public properties, including F_Id and
        /// F_BackMoney. SaveListState is not copied, so the copy starts at 0 whatever state the
        /// source had. A null mMode throws NullReferenceException on the first read, before any
        /// field is assigned.
        /// </summary>
        public Tb_OrderItemErr(Tb_OrderItemErr mMode)
        {
            // The backing field is assigned directly, which is the only way a copy can take over
            // F_Id, since the F_Id property is read-only.
            f_Id = mMode.F_Id;
            f_OrderItemId = mMode.F_OrderItemId;
            f_OrderId = mMode.F_OrderId;
            f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
            f_RowId = mMode.F_RowId;
            f_Seat = mMode.F_Seat;
            f_Ex1Id = mMode.F_Ex1Id;
            f_Ex2Id = mMode.F_Ex2Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            f_NetPrice = mMode.F_NetPrice;
            f_Couse = mMode.F_Couse;
            f_TxaNo = mMode.F_TxaNo;
            f_BarCode = mMode.F_BarCode;
            f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            f_CancelUser = mMode.F_CancelUser;
            f_CanceOrgenId = mMode.F_CanceOrgenId;
            f_CancelTypeId = mMode.F_CancelTypeId;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
            f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
            f_Count = mMode.F_Count;
            // F_BackMoney is carried over here, unlike in the 23-argument constructor, so a copy
            // keeps the source's refund amount rather than falling back to 0.
            f_BackMoney = mMode.F_BackMoney;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="f_Id">0:(smallint)</param>
        /// <param name="f_OrderItemId">0:座位订单表(int)</param>
        /// <param name="f_OrderId">0:总订单表(int)</param>
        /// <param name="f_PrjPlaySeatId">0:放映计划放映计划演出座位表(int)</param>
        /// <param name="f_RowId">0:区域规划放映厅区域行表(int)</param>
        /// <param name="f_Seat">0:区域规划放映厅区域行座位表(int)</param>
        /// <param name="f_Ex1Id">0:区域规划放映厅区域行表(int)</param>
        /// <param name="f_Ex2Id">0:区域规划放映厅区域表(int)</param>
        /// <param name="f_PrjPlayId">0:放映计划放映计划表(int)</param>
        /// <param name="f_PrjPlaySeatPicId">0:放映计划放映计划座位图表(int)</param>
        /// <param name="f_PrjPlaySeatPicAreaId">0:放映计划放映计划座位图区域表(int)</param>
        /// <param name="f_NetPrice">0:净价(money)</param>
        /// <param name="f_Couse">0:退订类型(tinyint)</param>
        /// <param name="f_TxaNo">1:售票凭据号(varchar)</param>
        /// <param name="f_BarCode">1:票条码(varchar)</param>
        /// <param name="f_TwoDimensionalCode">1:一次性验票二维码(varchar)</param>
        /// <param name="f_CancelUser">1:退订人(varchar)</param>
        /// <param name="f_CanceOrgenId">0:退订机构(int)</param>
        /// <param name="f_CancelTypeId">0:退票原因ID(int)</param>
        /// <param name="f_EditUser">1:操作员(varchar)</param>
        /// <param name="f_EditDate">1:操作时间(datetime)</param>
        /// <param name="f_ClientPhysicalMediaId">0:座位订单表(int)</param>
        /// <param name="f_Count">0:票价张数(int)</param>
        public Tb_OrderItemErr(int f_Id, int f_OrderItemId, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, decimal f_NetPrice, byte f_Couse, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, string f_CancelUser, int f_CanceOrgenId, int f_CancelTypeId, string f_EditUser, System.DateTime f_EditDate, int f_ClientPhysicalMediaId, int f_Count)
        {
            // Takes every column except F_BackMoney, which keeps its default of 0m. Callers that
            // need that amount use the 24-argument overload or set F_BackMoney afterwards. String
            // arguments are stored as passed, so a null argument replaces the string.Empty
            // default, unlike in the DataRow constructor, which never stores null.
            this.f_Id = f_Id;
            this.f_OrderItemId = f_OrderItemId;
            this.f_OrderId = f_OrderId;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_RowId = f_RowId;
            this.f_Seat = f_Seat;
            this.f_Ex1Id = f_Ex1Id;
            this.f_Ex2Id = f_Ex2Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_NetPrice = f_NetPrice;
            this.f_Couse = f_Couse;
            this.f_TxaNo = f_TxaNo;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_CancelUser = f_CancelUser;
            this.f_CanceOrgenId = f_CanceOrgenId;
            this.f_CancelTypeId = f_CancelTypeId;
            this.f_EditUser = f_EditUser;
            // The field initializer has already set DateTime.Now before this body runs; this
            // assignment overwrites it with the caller's value, including DateTime.MinValue if
            // that is what is passed.
            this.f_EditDate = f_EditDate;
            this.f_ClientPhysicalMediaId = f_ClientPhysicalMediaId;
            this.f_Count = f_Count;
        }
        /// <summary>
        /// Makes the same assignments as the 23-argument overload and adds f_BackMoney as a
        /// trailing decimal. An argument list that matches the other overload except for one extra
        /// decimal at the end selects this one.
        /// </summary>
        public Tb_OrderItemErr(int f_Id, int f_OrderItemId, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, decimal f_NetPrice, byte f_Couse, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, string f_CancelUser, int f_CanceOrgenId, int f_CancelTypeId, string f_EditUser, System.DateTime f_EditDate, int f_ClientPhysicalMediaId, int f_Count, decimal f_BackMoney)
        {
            this.f_Id = f_Id;
            this.f_OrderItemId = f_OrderItemId;
            this.f_OrderId = f_OrderId;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_RowId = f_RowId;
            this.f_Seat = f_Seat;
            this.f_Ex1Id = f_Ex1Id;
            this.f_Ex2Id = f_Ex2Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_NetPrice = f_NetPrice;
            this.f_Couse = f_Couse;
            this.f_TxaNo = f_TxaNo;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_CancelUser = f_CancelUser;
            this.f_CanceOrgenId = f_CanceOrgenId;
            this.f_CancelTypeId = f_CancelTypeId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_ClientPhysicalMediaId = f_ClientPhysicalMediaId;
            this.f_Count = f_Count;
            this.f_BackMoney = f_BackMoney;
        }
        /// <summary>
        /// Reads each of the 24 columns by name from dr and turns database nulls into defaults: 0
        /// for numbers, string.Empty for text and DateTime.Now for F_EditDate. Non-null values are
        /// unboxed with direct casts, so each column's runtime type must match its field exactly
        /// (Int32, Decimal, Byte, String or DateTime), or the cast throws InvalidCastException. The
        /// row's table must also contain every named column for the IsNull lookups to succeed.
        /// </summary>
        public Tb_OrderItemErr(DataRow dr)
        {
            // A null F_Id loads as 0, which can't be told apart from a stored 0 afterwards. This
            // value stays for the life of the instance, because F_Id has no setter.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderItemId = dr.IsNull("F_OrderItemId") ? 0 : (int)dr["F_OrderItemId"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_PrjPlaySeatId = dr.IsNull("F_PrjPlaySeatId") ? 0 : (int)dr["F_PrjPlaySeatId"];
            f_RowId = dr.IsNull("F_RowId") ? 0 : (int)dr["F_RowId"];
            f_Seat = dr.IsNull("F_Seat") ? 0 : (int)dr["F_Seat"];
            f_Ex1Id = dr.IsNull("F_Ex1Id") ? 0 : (int)dr["F_Ex1Id"];
            f_Ex2Id = dr.IsNull("F_Ex2Id") ? 0 : (int)dr["F_Ex2Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            // A null net price becomes 0m. For example, a row with F_NetPrice null and F_Count 2
            // yields an instance with price 0 and count 2.
            f_NetPrice = dr.IsNull("F_NetPrice") ? (decimal)0 : (decimal)dr["F_NetPrice"];
            // Convert.ToByte(0) gives byte 0, the same value the field would hold by default, so a
            // null F_Couse and a stored 0 load identically.
            f_Couse = dr.IsNull("F_Couse") ? Convert.ToByte(0) : (byte)dr["F_Couse"];
            // Null text columns load as string.Empty rather than null, so the string properties of
            // a freshly loaded instance can be used without null checks.
            f_TxaNo = dr.IsNull("F_TxaNo") ? string.Empty : (string)dr["F_TxaNo"];
            f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            f_CancelUser = dr.IsNull("F_CancelUser") ? string.Empty : (string)dr["F_CancelUser"];
            f_CanceOrgenId = dr.IsNull("F_CanceOrgenId") ? 0 : (int)dr["F_CanceOrgenId"];
            f_CancelTypeId = dr.IsNull("F_CancelTypeId") ? 0 : (int)dr["F_CancelTypeId"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            // A null edit time is replaced with the local clock time at which this row is loaded,
            // not with DateTime.MinValue. For example, loading the same null-dated row twice, one
            // second apart, gives two F_EditDate values one second apart.
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_ClientPhysicalMediaId = dr.IsNull("F_ClientPhysicalMediaId") ? 0 : (int)dr["F_ClientPhysicalMediaId"];
            f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            // F_BackMoney is read here as well. A null gives 0m, the same value the 23-argument
            // constructor leaves in place.
            f_BackMoney = dr.IsNull("F_BackMoney") ? (decimal)0 : (decimal)dr["F_BackMoney"];
        }

        #region 序列化成员
        /// <summary>
        /// (F_Id)
        /// </summary>
        private int f_Id;
        /// <summary>
        /// (F_OrderItemId)
        /// </summary>
        private int f_OrderItemId;
        /// <summary>
        /// (F_OrderId)
        /// </summary>
        private int f_OrderId;
        /// <summary>
        /// (F_PrjPlaySeatId)
        /// </summary>
        private int f_PrjPlaySeatId;
        /// <summary>
        /// (F_RowId)
        /// </summary>
        private int f_RowId;
        /// <summary>
        /// (F_Seat)
        /// </summary>
        private int f_Seat;
        /// <summary>
        /// (F_Ex1Id)
        /// </summary>
        private int f_Ex1Id;
        /// <summary>
        /// (F_Ex2Id)
        /// </summary>
        private int f_Ex2Id;
        /// <summary>
        /// (F_PrjPlayId)
        /// </summary>
        private int f_PrjPlayId;
        /// <summary>
        /// (F_PrjPlaySeatPicId)
        /// </summary>
        private int f_PrjPlaySeatPicId;
        /// <summary>
        /// (F_PrjPlaySeatPicAreaId)
        /// </summary>
        private int f_PrjPlaySeatPicAreaId;
        /// <summary>
        /// (F_NetPrice)
        /// </summary>
        private decimal f_NetPrice;
        /// <summary>
        /// (F_Couse)
        /// </summary>
        private byte f_Couse;
        /// <summary>
        /// (F_TxaNo)
        /// </summary>
        private string f_TxaNo = string.Empty;
        /// <summary>
        /// (F_BarCode)
        /// </summary>
        private string f_BarCode = string.Empty;
        /// <summary>
        /// (F_TwoDimensionalCode)
        /// </summary>
        private string f_TwoDimensionalCode = string.Empty;
        /// <summary>
        /// (F_CancelUser)
        /// </summary>
        private string f_CancelUser = string.Empty;
        /// <summary>
        /// (F_CanceOrgenId)
        /// </summary>
        private int f_CanceOrgenId;
        /// <summary>
        /// (F_CancelTypeId)
        /// </summary>
        private int f_CancelTypeId;
        /// <summary>
        /// (F_EditUser)
        /// </summary>
        private string f_EditUser = string.Empty;
        /// <summary>
        /// (F_EditDate)
        /// </summary>
        private System.DateTime f_EditDate = DateTime.Now;
        /// <summary>
        /// (F_ClientPhysicalMediaId)
        /// </summary>
        private int f_ClientPhysicalMediaId;
        /// <summary>
        /// (F_Count)
        /// </summary>
        private int f_Count;
        /// <summary>
        /// (F_BackMoney)
        /// </summary>
        private decimal f_BackMoney;

        /// <summary>
        /// (F_Id)
        /// </summary>

        public int F_Id
        {
            // There is only a getter, so code that needs a different Id has to build a new
            // instance through one of the constructors.
            get { return f_Id; }
        }
        /// <summary>
        /// (F_OrderItemId)
        /// </summary>
        public int F_OrderItemId
        {
            get { return f_OrderItemId; }
            // This setter and the ones below store the value without any check or conversion;
            // nothing in the class validates ids, amounts or counts.
            set { f_OrderItemId = value; }
        }
        /// <summary>
        /// (F_OrderId)
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }
        /// <summary>
        /// (F_PrjPlaySeatId)
        /// </summary>
        public int F_PrjPlaySeatId
        {
            get { return f_PrjPlaySeatId; }
            set { f_PrjPlaySeatId = value; }
        }
        /// <summary>
        /// (F_RowId)
        /// </summary>
        public int F_RowId
        {
            get { return f_RowId; }
            set { f_RowId = value; }
        }
        /// <summary>
        /// (F_Seat)
        /// </summary>
        public int F_Seat
        {
            get { return f_Seat; }
            set { f_Seat = value; }
        }
        /// <summary>
        /// (F_Ex1Id)
        /// </summary>
        public int F_Ex1Id
        {
            get { return f_Ex1Id; }
            set { f_Ex1Id = value; }
        }
        /// <summary>
        /// (F_Ex2Id)
        /// </summary>
        public int F_Ex2Id
        {
            get { return f_Ex2Id; }
            set { f_Ex2Id = value; }
        }
        /// <summary>
        /// (F_PrjPlayId)
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        /// <summary>
        /// (F_PrjPlaySeatPicId)
        /// </summary>
        public int F_PrjPlaySeatPicId
        {
            get { return f_PrjPlaySeatPicId; }
            set { f_PrjPlaySeatPicId = value; }
        }
        /// <summary>
        /// (F_PrjPlaySeatPicAreaId)
        /// </summary>
        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId; }
            set { f_PrjPlaySeatPicAreaId = value; }
        }
        /// <summary>
        /// (F_NetPrice)
        /// </summary>
        public decimal F_NetPrice
        {
            get { return f_NetPrice; }
            // Any decimal is stored as given, including negative values and any number of decimal
            // places; no rounding to currency precision happens here.
            set { f_NetPrice = value; }
        }
        /// <summary>
        /// (F_Couse)
        /// </summary>
        public byte F_Couse
        {
            get { return f_Couse; }
            // The full byte range 0 to 255 is accepted; nothing here limits which values are
            // meaningful.
            set { f_Couse = value; }
        }
        /// <summary>
        /// (F_TxaNo)
        /// </summary>
        public string F_TxaNo
        {
            get { return f_TxaNo; }
            // The setter accepts null. The string.Empty guarantee from the initializers and the
            // DataRow constructor therefore holds only until a caller assigns null. The same
            // applies to every string property below.
            set { f_TxaNo = value; }
        }
        /// <summary>
        /// (F_BarCode)
        /// </summary>
        public string F_BarCode
        {
            get { return f_BarCode; }
            set { f_BarCode = value; }
        }
        /// <summary>
        /// (F_TwoDimensionalCode)
        /// </summary>
        public string F_TwoDimensionalCode
        {
            get { return f_TwoDimensionalCode; }
            set { f_TwoDimensionalCode = value; }
        }
        /// <summary>
        /// (F_CancelUser)
        /// </summary>
        public string F_CancelUser
        {
            get { return f_CancelUser; }
            set { f_CancelUser = value; }
        }
        /// <summary>
        /// (F_CanceOrgenId)
        /// </summary>
        public int F_CanceOrgenId
        {
            get { return f_CanceOrgenId; }
            // Like the other id properties, this stores any int, including 0, which is also the
            // value a null column or the parameterless constructor produces.
            set { f_CanceOrgenId = value; }
        }
        /// <summary>
        /// (F_CancelTypeId)
        /// </summary>
        public int F_CancelTypeId
        {
            get { return f_CancelTypeId; }
            set { f_CancelTypeId = value; }
        }
        /// <summary>
        /// (F_EditUser)
        /// </summary>
        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }
        /// <summary>
        /// (F_EditDate)
        /// </summary>
        public System.DateTime F_EditDate
        {
            get { return f_EditDate; }
            // Assigning here overwrites whichever default was set at construction or load time.
            // Until then, an instance built empty or from a null column reports its creation time.
            set { f_EditDate = value; }
        }
        /// <summary>
        /// (F_ClientPhysicalMediaId)
        /// </summary>
        public int F_ClientPhysicalMediaId
        {
            get { return f_ClientPhysicalMediaId; }
            set { f_ClientPhysicalMediaId = value; }
        }
        /// <summary>
        /// (F_Count)
        /// </summary>
        public int F_Count
        {
            get { return f_Count; }
            // Any int is stored, including zero or negative values. The class never relates this
            // count to F_NetPrice or F_BackMoney.
            set { f_Count = value; }
        }
        /// <summary>
        /// (F_BackMoney)
        /// </summary>
        public decimal F_BackMoney
        {
            get { return f_BackMoney; }
            // This property is the way to fill the refund amount on an instance built with the
            // 23-argument constructor, which leaves it at 0m.
            set { f_BackMoney = value; }
        }
        #endregion 序列化成员

        #region 非序列化成员
        /// <summary>
        /// Starts at 0 for every instance whichever constructor runs, because no constructor
        /// assigns it, and the copy constructor does not take it from its source.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 0: 指示该实体未保存 
        /// 2: 指示该实体已保存 
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            // The setter accepts any byte, not just the 0 and 2 the summary lists. The class
            // itself never reads or changes this value apart from these accessors.
            set { saveListState = value; }
        }
        #endregion 非序列化成员
    }
}
