/*
 * Holds one order item as a serializable set of private fields with public get/set properties, and
 * offers several ways to fill them. Field initializers run before every constructor body, so a
 * field a constructor does not assign keeps its initializer: 0 or false for most value fields, 1
 * for f_TicketTypeId and orderPrintNo, an empty string for every string except seatDesc, and the
 * construction moment for each of the six dates. The parameter constructors all start with the
 * same 20 arguments and differ in how many later fields they add. One copy constructor duplicates
 * another Tb_OrderItem, another reads from Tb_OrderItemApiTwolevel, and the DataRow constructor
 * maps columns by name, turning database nulls into 0, false, empty text or the current time. No
 * constructor sets f_Id64, f_LockNo, saveListState, orderPrintNo, cancelCount or seatDesc, so
 * those change only through their properties.
 */
using System;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// Tb_OrderItem:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_OrderItem
    {
        /// <summary>
        /// The parameterless constructor assigns nothing. The instance holds only initializer
        /// values: numbers 0, flags false, strings empty (seatDesc null), f_TicketTypeId and
        /// orderPrintNo 1, and each date the local time at creation.
        /// </summary>
        public Tb_OrderItem()
        { }
        #region Model
        /// <summary>
        /// f_Id is read from or written to by every constructor, including the DataRow and both
        /// copy constructors.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// f_Id64 is a separate long beside the int f_Id, and writing one never changes the other.
        /// No constructor, copy path or DataRow read touches it, so it stays 0 until F_Id64 is set.
        /// </summary>
        private long f_Id64;
        private int f_OrderId;
        private int f_PrjPlaySeatId;
        private int f_RowId;
        private int f_Seat;
        private int f_Ex1Id;
        private int f_Ex2Id;
        private int f_PrjPlayId;
        private int f_PrjPlaySeatPicId;
        private int f_PrjPlaySeatPicAreaId;
        private int f_PriceId;
        /// <summary>
        /// The three decimal fields, f_NetPrice, f_SourcePercentage and f_SaleMoney, hold base-10
        /// values exactly, so 0.1 stays 0.1. The DataRow constructor requires their columns to
        /// arrive as boxed decimal.
        /// </summary>
        private decimal f_NetPrice;
        /// <summary>
        /// f_StateId is a byte, so only 0 to 255 fit. The DataRow constructor unboxes it as byte,
        /// which throws if the column value is boxed as any other integer type.
        /// </summary>
        private byte f_StateId;
        private int f_CheckTime;
        private int f_Count;
        private bool f_IsOtherTicketCode;
        /// <summary>
        /// Starting string fields at string.Empty means a fresh instance returns empty text rather
        /// than null. A constructor argument or setter value of null still replaces it with null.
        /// </summary>
        private string f_ClinetUser = string.Empty;
        private int f_CheckCount;
        private int f_CheckAllowCount;
        private int f_CheckSingleEquipmentCount;
        private bool f_IsBespeak;
        private int f_POrderId;
        private bool f_IsUnionTicket;
        private int f_SalePolicyId;
        private bool f_IsExNoSeat;
        private bool f_IsUnionAtuoAccounts;
        private decimal f_SourcePercentage;
        private int f_PrjPlayFaceId;
        private int f_PrintOrganId;
        private string f_PrintUser = string.Empty;
        private decimal f_SaleMoney;
        private string f_TxaNo = string.Empty;
        private string f_BarCode = string.Empty;
        private string f_TwoDimensionalCode = string.Empty;
        /// <summary>
        /// 新加编辑日期
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        /// <summary>
        /// 新加统一票可检票开始时间
        /// </summary>
        private DateTime f_CheckTimeStart = DateTime.Now;
        /// <summary>
        /// 新加统一票可检票结束时间
        /// </summary>
        private DateTime f_CheckTimeEnd = DateTime.Now;
        /// <summary>
        /// 检票日期
        /// </summary>
        private DateTime f_CheckDate = DateTime.Now;
        /// <summary>
        /// Each DateTime initializer calls DateTime.Now on its own, so the six dates of one new
        /// instance can differ by a few ticks. They hold local time at construction, not a stored
        /// value.
        /// </summary>
        private DateTime f_BespeakDate = DateTime.Now;
        private DateTime f_PrintDate = DateTime.Now;
        /// <summary>
        /// The initial value 1 survives the parameterless constructor and every parameter
        /// constructor shorter than 40 arguments, as well as any path that never assigns
        /// f_TicketTypeId.
        /// </summary>
        private byte f_TicketTypeId = 1;
        /// <summary>
        /// saveListState starts at 0, which is neither of the two values listed in the trailing
        /// note. This class never reads it beyond its property, and neither copy constructor
        /// carries it over, so a copy starts back at 0.
        /// </summary>
        private byte saveListState = 0;//设置状态 =2插入=3修改
        /// <summary>
        /// orderPrintNo starts at 1. Like saveListState, it is not copied by either copy
        /// constructor and not read from a DataRow.
        /// </summary>
        private int orderPrintNo = 1;
        /// <summary>
        /// f_OtherSystemCodeId, f_OtherCode, f_CName, f_CardType and f_CardNo are filled only by
        /// the 45- and 48-parameter constructors, the Tb_OrderItem copy constructor and their
        /// properties. f_OtherCodeId and f_Moble are filled only by the 48-parameter one, that copy
        /// constructor and their setters.
        /// </summary>
        private int f_OtherSystemCodeId;
        /// <summary>
        /// The literal "" and string.Empty are the same empty string, so this field starts empty
        /// like its neighbours.
        /// </summary>
        private string f_OtherCode = "";
        private string f_CName = string.Empty;
        /// <summary>
        /// f_CardType has no initializer, so it starts at byte 0.
        /// </summary>
        private byte f_CardType;
        private string f_CardNo = string.Empty;
        private string f_Moble = string.Empty;
        private int f_OtherCodeId = 0;
        /// <summary>
        /// f_LockNo is set by no constructor and copied by neither copy constructor. A copy
        /// therefore always starts with an empty lock number.
        /// </summary>
        private string f_LockNo = string.Empty;
        /// <summary>
        /// 取消数量
        /// </summary>
        private int cancelCount = 0;


        #region 游玩流程使用
        /// <summary>
        /// 座位描述
        /// </summary>
        private string seatDesc;
        #endregion

        /// <summary>
        /// This 41-parameter constructor takes the 40-parameter list plus f_SaleMoney last, and
        /// assigns each argument straight to its field with no checks. f_OtherSystemCodeId through
        /// f_Moble, f_LockNo and f_Id64 keep their initializers. Because it and the 40-parameter
        /// overload differ only by the trailing decimal, the argument count decides which one runs.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser, DateTime f_PrintDate, byte f_TicketTypeId, decimal f_SaleMoney)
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
            // In every parameter constructor the argument order differs from the field declaration
            // order. f_ClinetUser and f_StateId come right after f_NetPrice, and f_CheckTime,
            // f_EditDate and f_Count follow the three code strings, so positional callers must
            // follow the parameter list.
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
        /// The shortest parameter constructor takes 20 arguments ending at f_Count. Everything from
        /// f_IsOtherTicketCode onward keeps its initializer: the check, bespeak and print dates
        /// equal the construction time, the counts are 0, f_TicketTypeId is 1 and f_SaleMoney is 0.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count)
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
        }

        /// <summary>
        /// 复制数据
        /// </summary>
        public Tb_OrderItem(Tb_OrderItem mMode)
        {
            #region Model

            // The copy constructor reads each value through mMode's properties, which return the
            // backing fields directly. The copy gets the same numbers and dates and shares the
            // same string instances; since strings are immutable, later changes to one object
            // never show in the other. A null mMode throws NullReferenceException on this first
            // read.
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
            // After the 41 shared fields, the copy also takes the card and other-code fields and
            // f_Moble, 48 fields in all. f_Id64, f_LockNo, saveListState, orderPrintNo,
            // cancelCount and seatDesc are not copied and fall back to their initializers, so a
            // copied item has SaveListState 0 and OrderPrintNo 1.
            f_CardNo = mMode.F_CardNo;
            f_CardType = mMode.F_CardType;
            // Only this assignment goes through the F_CName setter instead of the field. That
            // setter only stores the value, so the result is the same as a direct field write.
            F_CName = mMode.F_CName;
            f_Moble = mMode.F_Moble;
            f_OtherCodeId = mMode.F_OtherCodeId;
            f_OtherSystemCodeId = mMode.F_OtherSystemCodeId;
            f_OtherCode = mMode.F_OtherCode;
            #endregion Model
        }

        /// <summary>
        /// This constructor builds an item from a Tb_OrderItemApiTwolevel by reading 41 like-named
        /// properties, f_Id through f_SaleMoney. f_OtherSystemCodeId through f_Moble, f_LockNo,
        /// f_Id64 and the list, print, cancel and seat-description state keep this class's
        /// initializers. A null source throws on the first property read.
        /// </summary>
        public Tb_OrderItem(Tb_OrderItemApiTwolevel mMode)
        {
            #region Model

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
            // The copy from the other type stops at f_SaleMoney. Card and other-code values
            // present on the source do not reach this instance through this path.
            f_SaleMoney = mMode.F_SaleMoney;
            #endregion Model
        }

        /// <summary>
        /// This 36-parameter constructor stops at f_PrjPlayFaceId. f_PrintOrganId stays 0,
        /// f_PrintUser stays empty, f_PrintDate is the construction time, f_TicketTypeId stays 1
        /// and f_SaleMoney stays 0.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId)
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
        }

        /// <summary>
        /// This 39-parameter constructor extends the 36-parameter one with f_PrintOrganId,
        /// f_PrintUser and f_PrintDate. f_TicketTypeId still keeps its initial 1, and f_SaleMoney
        /// stays 0.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser, DateTime f_PrintDate)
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
        }

        /// <summary>
        /// This 40-parameter constructor extends the 39-parameter one with f_TicketTypeId. It is
        /// the first length at which the caller's value replaces the default 1, and f_SaleMoney
        /// still stays 0.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser, DateTime f_PrintDate, byte f_TicketTypeId)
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
        }

        /// <summary>
        /// This 45-parameter constructor takes the 40-parameter list plus f_OtherSystemCodeId,
        /// f_OtherCode, f_CName, f_CardType and f_CardNo, but not f_SaleMoney. So f_SaleMoney and
        /// f_OtherCodeId stay 0 and f_Moble stays empty.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser, DateTime f_PrintDate, byte f_TicketTypeId, int f_OtherSystemCodeId, string f_OtherCode, string f_CName, byte f_CardType, string f_CardNo)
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
            this.f_OtherSystemCodeId = f_OtherSystemCodeId;
            this.f_OtherCode = f_OtherCode;
            this.f_CName = f_CName;
            this.f_CardType = f_CardType;
            this.f_CardNo = f_CardNo;
        }

        /// <summary>
        /// This 48-parameter constructor assigns the same 48 fields as the Tb_OrderItem copy
        /// constructor. Its tail order differs from the 45-parameter overload: f_SaleMoney and
        /// f_OtherCodeId come before f_OtherSystemCodeId, and f_Moble is last, so adjacent int and
        /// string arguments must not be swapped.
        /// </summary>
        public Tb_OrderItem(int f_Id, int f_OrderId, int f_PrjPlaySeatId, int f_RowId, int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, int f_PriceId, decimal f_NetPrice, string f_ClinetUser, byte f_StateId, string f_TxaNo, string f_BarCode, string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate, int f_Count, bool f_IsOtherTicketCode, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckCount, DateTime f_CheckDate, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId, bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat, bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage, int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser, DateTime f_PrintDate, byte f_TicketTypeId, decimal f_SaleMoney, int f_OtherCodeId, int f_OtherSystemCodeId, string f_OtherCode, string f_CName, byte f_CardType, string f_CardNo, string f_Moble)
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
            this.f_OtherCodeId = f_OtherCodeId;
            this.f_OtherSystemCodeId = f_OtherSystemCodeId;
            this.f_OtherCode = f_OtherCode;
            this.f_CName = f_CName;
            this.f_CardType = f_CardType;
            this.f_CardNo = f_CardNo;
            this.f_Moble = f_Moble;
        }

        /// <summary>
        /// For 数据层 SQLite 用于转换
        /// </summary>
        public Tb_OrderItem(DataRow dr)
        {
            // The DataRow constructor reads 41 columns by name, checking IsNull before each unbox.
            // A column missing from the row's table makes the lookup throw. A value boxed as a
            // different type than the cast (long or short for an int field, double for a decimal)
            // throws InvalidCastException, so the row must carry exactly these types.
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
            // A null decimal column takes the int literal 0, which widens to decimal 0. The other
            // branch must be a boxed decimal for the cast to succeed.
            this.f_NetPrice = dr.IsNull("F_NetPrice") ? 0 : (decimal)dr["F_NetPrice"];
            // Null string columns become string.Empty, so the five string fields read here never
            // hold null after this constructor.
            this.f_ClinetUser = dr.IsNull("F_ClinetUser") ? string.Empty : (string)dr["F_ClinetUser"];
            // Convert.ToByte(0) yields a byte 0, giving both branches of the conditional the byte
            // type.
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_TxaNo = dr.IsNull("F_TxaNo") ? string.Empty : (string)dr["F_TxaNo"];
            this.f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
            this.f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
            this.f_CheckTime = dr.IsNull("F_CheckTime") ? 0 : (int)dr["F_CheckTime"];
            // A null date column becomes DateTime.Now at the moment of reading. Two rows read at
            // different times get different fallback dates, and the value cannot be told apart
            // from a stored time.
            this.f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            this.f_Count = dr.IsNull("F_Count") ? 0 : (int)dr["F_Count"];
            // Flag columns must be boxed bool. An integer 0 or 1 in such a column throws on the
            // cast rather than converting.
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
            // A null type column yields 0 here, whereas the parameterless and shorter constructors
            // leave the initial 1. So a row-built item and a default-built item differ when the
            // type is unknown.
            this.f_TicketTypeId = dr.IsNull("F_TicketTypeId") ? Convert.ToByte(0) : (byte)dr["F_TicketTypeId"];
            // The row read ends with f_SaleMoney. f_OtherSystemCodeId through f_Moble, f_LockNo,
            // f_Id64 and the list, print, cancel and seat state are not read and keep their
            // initializers.
            this.f_SaleMoney = dr.IsNull("F_SaleMoney") ? 0 : (decimal)dr["F_SaleMoney"];
        }

        /// <summary>
        /// Like every property here except CancelCount, this is a plain pass-through with no
        /// validation. Negative ids, null strings and out-of-order dates are stored exactly as
        /// given.
        /// </summary>
        public int F_Id
        {
            set { f_Id = value; }
            get { return f_Id; }
        }

        /// <summary>
        /// Every constructor leaves f_Id64 at 0, so reading it returns 0 until a caller assigns it
        /// here. Assigning F_Id does not change it.
        /// </summary>
        public long F_Id64
        {
            set { f_Id64 = value; }
            get { return f_Id64; }
        }
        public int F_OrderId
        {
            set { f_OrderId = value; }
            get { return f_OrderId; }
        }
        public int F_PrjPlaySeatId
        {
            set { f_PrjPlaySeatId = value; }
            get { return f_PrjPlaySeatId; }
        }
        public int F_RowId
        {
            set { f_RowId = value; }
            get { return f_RowId; }
        }
        public int F_Seat
        {
            set { f_Seat = value; }
            get { return f_Seat; }
        }
        public int F_Ex1Id
        {
            set { f_Ex1Id = value; }
            get { return f_Ex1Id; }
        }
        public int F_Ex2Id
        {
            set { f_Ex2Id = value; }
            get { return f_Ex2Id; }
        }
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }
        public int F_PrjPlaySeatPicId
        {
            set { f_PrjPlaySeatPicId = value; }
            get { return f_PrjPlaySeatPicId; }
        }
        public int F_PrjPlaySeatPicAreaId
        {
            set { f_PrjPlaySeatPicAreaId = value; }
            get { return f_PrjPlaySeatPicAreaId; }
        }
        public int F_PriceId
        {
            set { f_PriceId = value; }
            get { return f_PriceId; }
        }
        /// <summary>
        /// No rounding, scale or sign rule is applied. A value such as 12.345 is returned
        /// unchanged, to the same decimal places.
        /// </summary>
        public decimal F_NetPrice
        {
            set { f_NetPrice = value; }
            get { return f_NetPrice; }
        }
        public string F_ClinetUser
        {
            set { f_ClinetUser = value; }
            get { return f_ClinetUser; }
        }
        /// <summary>
        /// The byte type limits the state to 0..255. Any value in that range is accepted with no
        /// check against a known set.
        /// </summary>
        public byte F_StateId
        {
            set { f_StateId = value; }
            get { return f_StateId; }
        }
        public string F_TxaNo
        {
            set { f_TxaNo = value; }
            get { return f_TxaNo; }
        }
        public string F_BarCode
        {
            set { f_BarCode = value; }
            get { return f_BarCode; }
        }
        public string F_TwoDimensionalCode
        {
            set { f_TwoDimensionalCode = value; }
            get { return f_TwoDimensionalCode; }
        }
        public int F_CheckTime
        {
            set { f_CheckTime = value; }
            get { return f_CheckTime; }
        }
        /// <summary>
        /// 新加编辑日期
        /// </summary>
        public DateTime F_EditDate
        {
            set { f_EditDate = value; }
            get { return f_EditDate; }
        }
        /// <summary>
        /// 新加 统一票购买数量
        /// </summary>
        public int F_Count
        {
            set { f_Count = value; }
            get { return f_Count; }
        }
        /// <summary>
        /// 新加 是否其他渠道票
        /// </summary>
        public bool F_IsOtherTicketCode
        {
            set { f_IsOtherTicketCode = value; }
            get { return f_IsOtherTicketCode; }
        }
        /// <summary>
        /// 新加开始可检票
        /// </summary>
        public DateTime F_CheckTimeStart
        {
            // Start and end are set independently, with no check that start precedes end. On a
            // fresh instance both default to construction time, a few ticks apart.
            set { f_CheckTimeStart = value; }
            get { return f_CheckTimeStart; }
        }
        /// <summary>
        /// 新加 结束可检票
        /// </summary>
        public DateTime F_CheckTimeEnd
        {
            set { f_CheckTimeEnd = value; }
            get { return f_CheckTimeEnd; }
        }
        /// <summary>
        /// 已经检票数
        /// </summary>
        public int F_CheckCount
        {
            // No relation to F_CheckAllowCount, F_CheckSingleEquipmentCount or F_Count is
            // enforced. A check count of 5 with an allowed count of 3 is stored as given.
            set { f_CheckCount = value; }
            get { return f_CheckCount; }
        }
        /// <summary>
        /// 检票日期
        /// </summary>
        public DateTime F_CheckDate
        {
            set { f_CheckDate = value; }
            get { return f_CheckDate; }
        }
        /// <summary>
        /// 统一票可检票总数
        /// </summary>
        public int F_CheckAllowCount
        {
            set { f_CheckAllowCount = value; }
            get { return f_CheckAllowCount; }
        }
        /// <summary>
        /// 票上限检票数量
        /// </summary>
        public int F_CheckSingleEquipmentCount
        {
            set { f_CheckSingleEquipmentCount = value; }
            get { return f_CheckSingleEquipmentCount; }
        }
        /// <summary>
        /// 预约时间
        /// </summary>
        public DateTime F_BespeakDate
        {
            // This date defaults to construction time even when F_IsBespeak is false. The date
            // alone does not show whether a bespeak was made.
            set { f_BespeakDate = value; }
            get { return f_BespeakDate; }
        }
        /// <summary>
        /// 是否预约订单
        /// </summary>
        public bool F_IsBespeak
        {
            set { f_IsBespeak = value; }
            get { return f_IsBespeak; }
        }
        /// <summary>
        /// 特价票使用
        /// </summary>
        public int F_POrderId
        {
            set { f_POrderId = value; }
            get { return f_POrderId; }
        }
        /// <summary>
        /// 统一票
        /// </summary>
        public bool F_IsUnionTicket
        {
            set { f_IsUnionTicket = value; }
            get { return f_IsUnionTicket; }
        }
        /// <summary>
        /// 价格策略ID
        /// </summary>
        public int F_SalePolicyId
        {
            // The policy id is an int with no lookup or range check. Constructors shorter than 36
            // arguments leave it 0.
            set { f_SalePolicyId = value; }
            get { return f_SalePolicyId; }
        }
        /// <summary>
        /// 对应票ID无座场次票
        /// </summary>
        public bool F_IsExNoSeat
        {
            set { f_IsExNoSeat = value; }
            get { return f_IsExNoSeat; }
        }
        /// <summary>
        /// 统一票自动结算
        /// </summary>
        public bool F_IsUnionAtuoAccounts
        {
            set { f_IsUnionAtuoAccounts = value; }
            get { return f_IsUnionAtuoAccounts; }
        }
        /// <summary>
        /// 二级供应商结算百分比
        /// </summary>
        public decimal F_SourcePercentage
        {
            // The decimal is stored as given. Nothing here fixes whether it is a fraction or a
            // percent figure, and no range such as 0..100 is enforced.
            set { f_SourcePercentage = value; }
            get { return f_SourcePercentage; }
        }
        /// <summary>
        /// 票面模板ID
        /// </summary>
        public int F_PrjPlayFaceId
        {
            set { f_PrjPlayFaceId = value; }
            get { return f_PrjPlayFaceId; }
        }
        /// <summary>
        /// 出票机构ID
        /// </summary>
        public int F_PrintOrganId
        {
            set { f_PrintOrganId = value; }
            get { return f_PrintOrganId; }
        }
        /// <summary>
        /// 出票人
        /// </summary>
        public string F_PrintUser
        {
            set { f_PrintUser = value; }
            get { return f_PrintUser; }
        }
        /// <summary>
        /// 打印日期
        /// </summary>
        public DateTime F_PrintDate
        {
            set { f_PrintDate = value; }
            get { return f_PrintDate; }
        }
        /// <summary>
        /// 打印类型 1 ：通用 2：建行 3：易联
        /// </summary>
        public byte F_TicketTypeId
        {
            // Any byte from 0 to 255 is accepted, including values outside those named in the
            // summary. The DataRow constructor can also leave 0 here.
            set { f_TicketTypeId = value; }
            get { return f_TicketTypeId; }
        }

        /// <summary>
        /// 是零售价
        /// </summary>
        public decimal F_SaleMoney
        {
            // Only the 41- and 48-parameter constructors, both copy constructors and the DataRow
            // constructor set this. The 20-, 36-, 39-, 40- and 45-parameter constructors leave it
            // 0.
            set { f_SaleMoney = value; }
            get { return f_SaleMoney; }
        }

        /// <summary>
        /// 设置List状态 =2插入=3修改
        /// </summary>
        public byte SaveListState
        {
            // Any byte is stored. Nothing in this class acts on the value, and copying resets it
            // to 0.
            set { saveListState = value; }
            get { return saveListState; }
        }

        /// <summary>
        /// 打印标识
        /// </summary>
        public int OrderPrintNo
        {
            // This starts at 1 on every new or copied instance. It changes only through this
            // setter.
            set { orderPrintNo = value; }
            get { return orderPrintNo; }
        }
        public int F_OtherSystemCodeId
        {
            get { return f_OtherSystemCodeId; }
            set { f_OtherSystemCodeId = value; }
        }

        public string F_OtherCode
        {
            get { return f_OtherCode; }
            set { f_OtherCode = value; }
        }

        public string F_CName
        {
            // The Tb_OrderItem copy constructor writes this value through the setter below rather
            // than the field.
            get { return f_CName; }
            set { f_CName = value; }
        }

        public byte F_CardType
        {
            get { return f_CardType; }
            set { f_CardType = value; }
        }

        public string F_CardNo
        {
            get { return f_CardNo; }
            set { f_CardNo = value; }
        }

        public string F_Moble
        {
            // Only the 48-parameter constructor, the Tb_OrderItem copy constructor and this setter
            // ever put a value other than empty into f_Moble.
            get { return f_Moble; }
            set { f_Moble = value; }
        }

        public int F_OtherCodeId
        {
            // f_OtherCodeId is separate from f_OtherSystemCodeId; setting one leaves the other
            // unchanged. Only the 48-parameter constructor and the Tb_OrderItem copy constructor
            // assign it at creation.
            get { return f_OtherCodeId; }
            set { f_OtherCodeId = value; }
        }

        public string F_LockNo
        {
            get { return f_LockNo; }
            set { f_LockNo = value; }
        }

        #region 游玩流程使用
        /// <summary>
        /// 座位描述
        /// </summary>
        public string SeatDesc
        {
            // Unlike the other string properties, this backing field has no initializer. It
            // returns null until set, and no constructor assigns it.
            get { return seatDesc; }
            set { seatDesc = value;}
        }
        #endregion

        /// <summary>
        /// 取消数量
        /// </summary>
        public int CancelCount
        {
            get { return cancelCount; }
            set
            {
                // When the new value equals the current one, the setter returns before assigning.
                // Otherwise it stores the value, so the end state is the same either way. There is
                // no range check, so a negative count is kept, and no other field changes in
                // response.
                if (cancelCount == value) return;

                cancelCount = value;
            }
        }
    }
    #endregion Model

}
