/*
 * Holds one order-item record as a mutable, serializable object: 41 private fields behind plain
 * get/set properties, plus a SaveListState flag. Five constructors build it: empty, a copy of
 * another instance, a copy of a Tb_OrderItem read property by property, a positional list of every
 * value, or a DataRow read column by column with defaults for database nulls. Identity rests on
 * F_Id alone, since Equals, GetHashCode and ToString read only that field. Objects with the same
 * F_Id therefore count as equal whatever else they hold.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Order.Model;

/// <summary>
/// 订单明细：Tb_OrderItem 实体类
/// 生成时间： 2013-10-23 16:12:18
/// </summary>

namespace Order.Model
{
    /// <summary>
    /// Formatters that honour this attribute write every instance field, including SaveListState's
    /// backing field. A field of a non-serializable type added here would make serializing an
    /// instance fail.
    /// </summary>
    [Serializable]
    public class Tb_OrderItemApiTwolevel : IEquatable<Tb_OrderItemApiTwolevel>
    {

        /// <summary>
        /// Through the field initializers below, numeric fields stay 0, bools false, strings
        /// string.Empty, and every DateTime field takes DateTime.Now as read when this object is
        /// created.
        /// </summary>
        public Tb_OrderItemApiTwolevel()
        { }

        /// <summary>
        /// Copies each of the 41 values from mMode through its public getters; a null mMode throws
        /// NullReferenceException on the first read. SaveListState is not copied, so the new object
        /// starts at 0 whatever mMode holds.
        /// </summary>
        public Tb_OrderItemApiTwolevel(Tb_OrderItemApiTwolevel mMode)
        {
            // Each line reads one source property and writes one field, so the order of these
            // assignments has no effect on the result.
            f_Id = mMode.F_Id;
            f_OrderId = mMode.F_OrderId;
            f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
            f_RowId = mMode.F_RowId;
            f_Seat = mMode.F_Seat;
            f_Ex1Id = mMode.F_Ex1Id;
            f_Ex2Id = mMode.F_Ex2Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            f_PriceId = mMode.F_PriceId;
            f_NetPrice = mMode.F_NetPrice;
            f_ClinetUser = mMode.F_ClinetUser;
            f_StateId = mMode.F_StateId;
            f_TxaNo = mMode.F_TxaNo;
            f_BarCode = mMode.F_BarCode;
            f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            f_CheckTime = mMode.F_CheckTime;
            f_EditDate = mMode.F_EditDate;
            f_Count = mMode.F_Count;
            f_IsOtherTicketCode = mMode.F_IsOtherTicketCode;
            f_CheckTimeStart = mMode.F_CheckTimeStart;
            f_CheckTimeEnd = mMode.F_CheckTimeEnd;
            f_CheckCount = mMode.F_CheckCount;
            f_CheckDate = mMode.F_CheckDate;
            f_CheckAllowCount = mMode.F_CheckAllowCount;
            f_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
            f_IsBespeak = mMode.F_IsBespeak;
            f_BespeakDate = mMode.F_BespeakDate;
            f_POrderId = mMode.F_POrderId;
            f_IsUnionTicket = mMode.F_IsUnionTicket;
            f_SalePolicyId = mMode.F_SalePolicyId;
            f_IsExNoSeat = mMode.F_IsExNoSeat;
            f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
            f_SourcePercentage = mMode.F_SourcePercentage;
            f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
            f_PrintOrganId = mMode.F_PrintOrganId;
            f_PrintUser = mMode.F_PrintUser;
            f_PrintDate = mMode.F_PrintDate;
            f_TicketTypeId = mMode.F_TicketTypeId;
            f_SaleMoney = mMode.F_SaleMoney;
        }
        /// <summary>
        /// Reads the same 41 values by property name from a Tb_OrderItem, mirroring the copy
        /// constructor one for one; a null mMode throws NullReferenceException. A field added to
        /// this class must be added here, in the copy constructor, the positional constructor and
        /// the DataRow constructor to be carried through each route.
        /// </summary>
        public Tb_OrderItemApiTwolevel(Tb_OrderItem mMode)
        {
            f_Id = mMode.F_Id;
            f_OrderId = mMode.F_OrderId;
            f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
            f_RowId = mMode.F_RowId;
            f_Seat = mMode.F_Seat;
            f_Ex1Id = mMode.F_Ex1Id;
            f_Ex2Id = mMode.F_Ex2Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            f_PriceId = mMode.F_PriceId;
            f_NetPrice = mMode.F_NetPrice;
            f_ClinetUser = mMode.F_ClinetUser;
            f_StateId = mMode.F_StateId;
            f_TxaNo = mMode.F_TxaNo;
            f_BarCode = mMode.F_BarCode;
            f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            f_CheckTime = mMode.F_CheckTime;
            f_EditDate = mMode.F_EditDate;
            f_Count = mMode.F_Count;
            f_IsOtherTicketCode = mMode.F_IsOtherTicketCode;
            f_CheckTimeStart = mMode.F_CheckTimeStart;
            f_CheckTimeEnd = mMode.F_CheckTimeEnd;
            f_CheckCount = mMode.F_CheckCount;
            f_CheckDate = mMode.F_CheckDate;
            f_CheckAllowCount = mMode.F_CheckAllowCount;
            f_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
            f_IsBespeak = mMode.F_IsBespeak;
            f_BespeakDate = mMode.F_BespeakDate;
            f_POrderId = mMode.F_POrderId;
            f_IsUnionTicket = mMode.F_IsUnionTicket;
            f_SalePolicyId = mMode.F_SalePolicyId;
            f_IsExNoSeat = mMode.F_IsExNoSeat;
            f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
            f_SourcePercentage = mMode.F_SourcePercentage;
            f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
            f_PrintOrganId = mMode.F_PrintOrganId;
            f_PrintUser = mMode.F_PrintUser;
            f_PrintDate = mMode.F_PrintDate;
            f_TicketTypeId = mMode.F_TicketTypeId;
            f_SaleMoney = mMode.F_SaleMoney;
        }
        /// <summary>
        /// Takes every value in field declaration order. The parameters share the fields' names,
        /// which is why each assignment needs this. to reach the field. Null strings passed here
        /// are stored as null, replacing the string.Empty defaults.
        /// </summary>
        public Tb_OrderItemApiTwolevel(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser, DateTime f_PrintDate, byte f_TicketTypeId, decimal f_SaleMoney)
        {
            this.f_Id = f_Id;
            this.f_OrderId = f_OrderId;
            this.f_PrjPlaySeatId = f_PrjPlaySeatId;
            this.f_RowId = f_RowId;
            this.f_Seat = f_Seat;
            this.f_Ex1Id = f_Ex1Id;
            this.f_Ex2Id = f_Ex2Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_PriceId = f_PriceId;
            this.f_NetPrice = f_NetPrice;
            this.f_ClinetUser = f_ClinetUser;
            this.f_StateId = f_StateId;
            this.f_TxaNo = f_TxaNo;
            this.f_BarCode = f_BarCode;
            this.f_TwoDimensionalCode = f_TwoDimensionalCode;
            this.f_CheckTime = f_CheckTime;
            this.f_EditDate = f_EditDate;
            this.f_Count = f_Count;
            this.f_IsOtherTicketCode = f_IsOtherTicketCode;
            this.f_CheckTimeStart = f_CheckTimeStart;
            this.f_CheckTimeEnd = f_CheckTimeEnd;
            this.f_CheckCount = f_CheckCount;
            this.f_CheckDate = f_CheckDate;
            this.f_CheckAllowCount = f_CheckAllowCount;
            this.f_CheckSingleEquipmentCount = f_CheckSingleEquipmentCount;
            this.f_IsBespeak = f_IsBespeak;
            this.f_BespeakDate = f_BespeakDate;
            this.f_POrderId = f_POrderId;
            this.f_IsUnionTicket = f_IsUnionTicket;
            this.f_SalePolicyId = f_SalePolicyId;
            this.f_IsExNoSeat = f_IsExNoSeat;
            this.f_IsUnionAtuoAccounts = f_IsUnionAtuoAccounts;
            this.f_SourcePercentage = f_SourcePercentage;
            this.f_PrjPlayFaceId = f_PrjPlayFaceId;
            this.f_PrintOrganId = f_PrintOrganId;
            this.f_PrintUser = f_PrintUser;
            this.f_PrintDate = f_PrintDate;
            this.f_TicketTypeId = f_TicketTypeId;
            this.f_SaleMoney = f_SaleMoney;
        }
        /// <summary>
        /// Fills each field from the column of the same name. A DBNull cell yields a default (0,
        /// false, string.Empty, or DateTime.Now at the moment of the call); anything else is
        /// unboxed with a direct cast. The cast needs the exact CLR type, so an int field fed from
        /// a bigint column, which arrives as long, throws InvalidCastException. A row lacking one
        /// of the columns makes IsNull throw ArgumentException.
        /// </summary>
        public Tb_OrderItemApiTwolevel(DataRow dr)
        {
            // Example: a row whose F_Id holds 42 gives f_Id = 42. A row where F_Id is DBNull gives
            // 0, which Equals then treats as equal to every other item whose id is null or unset.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            this.f_PrjPlaySeatId = dr.IsNull("F_PrjPlaySeatId") ? 0 : (int)dr["F_PrjPlaySeatId"];
            this.f_RowId = dr.IsNull("F_RowId") ? 0 : (int)dr["F_RowId"];
            this.f_Seat = dr.IsNull("F_Seat") ? 0 : (int)dr["F_Seat"];
            this.f_Ex1Id = dr.IsNull("F_Ex1Id") ? 0 : (int)dr["F_Ex1Id"];
            this.f_Ex2Id = dr.IsNull("F_Ex2Id") ? 0 : (int)dr["F_Ex2Id"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            this.f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            this.f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            // The literal 0 converts implicitly to decimal, so DBNull here yields 0m.
            this.f_NetPrice = dr.IsNull("F_NetPrice") ? 0 : (decimal)dr["F_NetPrice"];
            // String columns never leave null in the field: DBNull becomes string.Empty.
            this.f_ClinetUser = dr.IsNull("F_ClinetUser") ? string.Empty : (string)dr["F_ClinetUser"];
            // Convert.ToByte(0) makes both branches byte, so the conditional yields a byte that
            // fits the field without an extra cast.
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_TxaNo = dr.IsNull("F_TxaNo") ? string.Empty : (string)dr["F_TxaNo"];
            this.f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            this.f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            this.f_CheckTime = dr.IsNull("F_CheckTime") ? 0 : (int)dr["F_CheckTime"];
            // A null date becomes the current local time, not a fixed marker. Two reads of the
            // same null cell give different values, and the field alone cannot tell a stored date
            // from a substituted one.
            this.f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            this.f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            // A null flag reads as false, so a DBNull cell and a stored false give the same
            // result.
            this.f_IsOtherTicketCode = dr.IsNull("F_IsOtherTicketCode") ? false : (bool)dr["F_IsOtherTicketCode"];
            this.f_CheckTimeStart = dr.IsNull("F_CheckTimeStart") ? DateTime.Now : (DateTime)dr["F_CheckTimeStart"];
            this.f_CheckTimeEnd = dr.IsNull("F_CheckTimeEnd") ? DateTime.Now : (DateTime)dr["F_CheckTimeEnd"];
            this.f_CheckCount = dr.IsNull("F_CheckCount") ? 0 : (int)dr["F_CheckCount"];
            this.f_CheckDate = dr.IsNull("F_CheckDate") ? DateTime.Now : (DateTime)dr["F_CheckDate"];
            this.f_CheckAllowCount = dr.IsNull("F_CheckAllowCount") ? 0 : (int)dr["F_CheckAllowCount"];
            this.f_CheckSingleEquipmentCount = dr.IsNull("F_CheckSingleEquipmentCount") ? 0 : (int)dr["F_CheckSingleEquipmentCount"];
            this.f_IsBespeak = dr.IsNull("F_IsBespeak") ? false : (bool)dr["F_IsBespeak"];
            this.f_BespeakDate = dr.IsNull("F_BespeakDate") ? DateTime.Now : (DateTime)dr["F_BespeakDate"];
            this.f_POrderId = dr.IsNull("F_POrderId") ? 0 : (int)dr["F_POrderId"];
            this.f_IsUnionTicket = dr.IsNull("F_IsUnionTicket") ? false : (bool)dr["F_IsUnionTicket"];
            this.f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
            this.f_IsExNoSeat = dr.IsNull("F_IsExNoSeat") ? false : (bool)dr["F_IsExNoSeat"];
            this.f_IsUnionAtuoAccounts = dr.IsNull("F_IsUnionAtuoAccounts") ? false : (bool)dr["F_IsUnionAtuoAccounts"];
            this.f_SourcePercentage = dr.IsNull("F_SourcePercentage") ? 0 : (decimal)dr["F_SourcePercentage"];
            this.f_PrjPlayFaceId = dr.IsNull("F_PrjPlayFaceId") ? 0 : (int)dr["F_PrjPlayFaceId"];
            this.f_PrintOrganId = dr.IsNull("F_PrintOrganId") ? 0 : (int)dr["F_PrintOrganId"];
            this.f_PrintUser = dr.IsNull("F_PrintUser") ? string.Empty : (string)dr["F_PrintUser"];
            this.f_PrintDate = dr.IsNull("F_PrintDate") ? DateTime.Now : (DateTime)dr["F_PrintDate"];
            // As with F_StateId, the cell must hold a byte for the cast to succeed, and DBNull
            // gives 0.
            this.f_TicketTypeId = dr.IsNull("F_TicketTypeId") ? Convert.ToByte(0) : (byte)dr["F_TicketTypeId"];
            this.f_SaleMoney = dr.IsNull("F_SaleMoney") ? 0 : (decimal)dr["F_SaleMoney"];
        }

        #region 属性
        /// <summary>
        /// Each property below only reads or writes its backing field, with no check on range or
        /// null.
        /// </summary>
        private int f_Id;
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }
        private int f_OrderId;
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }
        private int f_PrjPlaySeatId;
        public int F_PrjPlaySeatId
        {
            get { return f_PrjPlaySeatId; }
            set { f_PrjPlaySeatId = value; }
        }
        private int f_RowId;
        public int F_RowId
        {
            get { return f_RowId; }
            set { f_RowId = value; }
        }
        private int f_Seat;
        public int F_Seat
        {
            get { return f_Seat; }
            set { f_Seat = value; }
        }
        private int f_Ex1Id;
        public int F_Ex1Id
        {
            get { return f_Ex1Id; }
            set { f_Ex1Id = value; }
        }
        private int f_Ex2Id;
        public int F_Ex2Id
        {
            get { return f_Ex2Id; }
            set { f_Ex2Id = value; }
        }
        private int f_PrjPlayId;
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        private int f_PrjPlaySeatPicId;
        public int F_PrjPlaySeatPicId
        {
            get { return f_PrjPlaySeatPicId; }
            set { f_PrjPlaySeatPicId = value; }
        }
        private int f_PrjPlaySeatPicAreaId;
        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId; }
            set { f_PrjPlaySeatPicAreaId = value; }
        }
        private int f_PriceId;
        public int F_PriceId
        {
            get { return f_PriceId; }
            set { f_PriceId = value; }
        }
        private decimal f_NetPrice;
        public decimal F_NetPrice
        {
            get { return f_NetPrice; }
            set { f_NetPrice = value; }
        }
        /// <summary>
        /// Starts as string.Empty, but the setter and the positional constructor can still store
        /// null.
        /// </summary>
        private string f_ClinetUser = string.Empty;
        public string F_ClinetUser
        {
            get { return f_ClinetUser; }
            set { f_ClinetUser = value; }
        }
        /// <summary>
        /// Being a byte, the value runs 0 to 255. The DataRow constructor's cast works only when
        /// the column arrives as byte, as a SQL Server tinyint does.
        /// </summary>
        private byte f_StateId;
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }
        private string f_TxaNo = string.Empty;
        public string F_TxaNo
        {
            get { return f_TxaNo; }
            set { f_TxaNo = value; }
        }
        private string f_BarCode = string.Empty;
        public string F_BarCode
        {
            get { return f_BarCode; }
            set { f_BarCode = value; }
        }
        private string f_TwoDimensionalCode = string.Empty;
        public string F_TwoDimensionalCode
        {
            get { return f_TwoDimensionalCode; }
            set { f_TwoDimensionalCode = value; }
        }
        private int f_CheckTime;
        public int F_CheckTime
        {
            get { return f_CheckTime; }
            set { f_CheckTime = value; }
        }
        /// <summary>
        /// Evaluated per instance, in local time, when the object is built; every constructor that
        /// takes values overwrites it.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }
        private int f_Count;
        public int F_Count
        {
            get { return f_Count; }
            set { f_Count = value; }
        }
        private bool f_IsOtherTicketCode;
        public bool F_IsOtherTicketCode
        {
            get { return f_IsOtherTicketCode; }
            set { f_IsOtherTicketCode = value; }
        }
        private DateTime f_CheckTimeStart = DateTime.Now;
        public DateTime F_CheckTimeStart
        {
            get { return f_CheckTimeStart; }
            set { f_CheckTimeStart = value; }
        }
        private DateTime f_CheckTimeEnd = DateTime.Now;
        public DateTime F_CheckTimeEnd
        {
            get { return f_CheckTimeEnd; }
            set { f_CheckTimeEnd = value; }
        }
        private int f_CheckCount;
        public int F_CheckCount
        {
            get { return f_CheckCount; }
            set { f_CheckCount = value; }
        }
        private DateTime f_CheckDate = DateTime.Now;
        public DateTime F_CheckDate
        {
            get { return f_CheckDate; }
            set { f_CheckDate = value; }
        }
        private int f_CheckAllowCount;
        public int F_CheckAllowCount
        {
            get { return f_CheckAllowCount; }
            set { f_CheckAllowCount = value; }
        }
        private int f_CheckSingleEquipmentCount;
        public int F_CheckSingleEquipmentCount
        {
            get { return f_CheckSingleEquipmentCount; }
            set { f_CheckSingleEquipmentCount = value; }
        }
        private bool f_IsBespeak;
        public bool F_IsBespeak
        {
            get { return f_IsBespeak; }
            set { f_IsBespeak = value; }
        }
        private DateTime f_BespeakDate = DateTime.Now;
        public DateTime F_BespeakDate
        {
            get { return f_BespeakDate; }
            set { f_BespeakDate = value; }
        }
        private int f_POrderId;
        public int F_POrderId
        {
            get { return f_POrderId; }
            set { f_POrderId = value; }
        }
        private bool f_IsUnionTicket;
        public bool F_IsUnionTicket
        {
            get { return f_IsUnionTicket; }
            set { f_IsUnionTicket = value; }
        }
        private int f_SalePolicyId;
        public int F_SalePolicyId
        {
            get { return f_SalePolicyId; }
            set { f_SalePolicyId = value; }
        }
        private bool f_IsExNoSeat;
        public bool F_IsExNoSeat
        {
            get { return f_IsExNoSeat; }
            set { f_IsExNoSeat = value; }
        }
        private bool f_IsUnionAtuoAccounts;
        public bool F_IsUnionAtuoAccounts
        {
            get { return f_IsUnionAtuoAccounts; }
            set { f_IsUnionAtuoAccounts = value; }
        }
        private decimal f_SourcePercentage;
        public decimal F_SourcePercentage
        {
            get { return f_SourcePercentage; }
            set { f_SourcePercentage = value; }
        }
        private int f_PrjPlayFaceId;
        public int F_PrjPlayFaceId
        {
            get { return f_PrjPlayFaceId; }
            set { f_PrjPlayFaceId = value; }
        }
        private int f_PrintOrganId;
        public int F_PrintOrganId
        {
            get { return f_PrintOrganId; }
            set { f_PrintOrganId = value; }
        }
        private string f_PrintUser = string.Empty;
        public string F_PrintUser
        {
            get { return f_PrintUser; }
            set { f_PrintUser = value; }
        }
        private DateTime f_PrintDate = DateTime.Now;
        public DateTime F_PrintDate
        {
            get { return f_PrintDate; }
            set { f_PrintDate = value; }
        }
        private byte f_TicketTypeId;
        public byte F_TicketTypeId
        {
            get { return f_TicketTypeId; }
            set { f_TicketTypeId = value; }
        }

        private decimal f_SaleMoney;

        public decimal F_SaleMoney
        {
            get { return f_SaleMoney; }
            set { f_SaleMoney = value; }
        }
        #endregion


       

        #region 应用程序自定义

        /// <summary>
        /// 保存时：0，更新；1：添加
        /// </summary>
        private byte saveListState = 0;

 

        /// <summary>
        /// 保存时：0，更新；1：添加
        /// </summary>
        public byte SaveListState
        {
            // The flag is independent of the record's data. No constructor sets it and the copy
            // constructors drop it, so every new object starts at 0 until a caller assigns it. Any
            // byte is accepted, not only 0 or 1.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion

        #region 扩展方法

        /// <summary>
        /// 重新重写ToString方法, 方便输出对象里的数据
        /// </summary>
        /// <returns>把对象里的数据用字符串组成并返回</returns>
        public override String ToString()
        {
            // The string "id" is joined to ":{0}" before formatting, so the format is "id:{0}" and
            // F_Id 42 gives "id:42". No other field appears in the output.
            return String.Format("id" + ":{0}", this.F_Id);
        }


        //实现IEquatable接口的方法, 只要两个整数相等, 就认为两个对象相等
        public bool Equals(Tb_OrderItemApiTwolevel other)
        {
            // Compares F_Id only, and a null other throws NullReferenceException when other.F_Id
            // is read. EqualityComparer<T>.Default picks this method because the class implements
            // IEquatable<T>, so List<T>.Contains, IndexOf and Remove match items by id alone.
            bool result = false;
            if (F_Id == other.F_Id)
            {
                result = true;
            }
            return result;
        }

        public override int GetHashCode()
        {
            // An int's hash code is the int itself, so F_Id 42 hashes to 42, and equal objects
            // share a hash because Equals also uses only F_Id. Changing F_Id while the object sits
            // in a HashSet or as a Dictionary key leaves it under its old hash, where it can no
            // longer be found.
            return F_Id.GetHashCode();
        }

        #endregion

    }
}
