/*
 * Carries one order item's ticket data as a plain serializable object: the ids that link it to an
 * order, seat and show, its price, the codes printed on the ticket, gate-check counters and time
 * windows, print details, the holder's identity, and a segment id. Either constructor that takes
 * arguments fills every model field at once. One takes separate values, and the other reads each
 * property of an existing instance. The parameterless constructor leaves the field initializers in
 * place. The identity value has no setter, so only a constructor can fix it. SaveListState sits
 * outside the model fields and is set only through its own property.
 */
using System;

namespace Order.Model
{
    /// <summary>
    /// 订单明细加强分段数据存储,为了加快查询速度。
    /// </summary>
    [Serializable]
    public class Tb_OrderItemExDistributedStorage
    {
        /// <summary>
        /// Leaves each field at its initializer. Numbers and flags start at zero or false, strings
        /// start empty rather than null, and each DateTime holds the local time at which this
        /// instance was created. F_Id stays 0 for the life of such an object, because its property
        /// has no setter.
        /// </summary>
        public Tb_OrderItemExDistributedStorage()
        { }

        /// <summary>
        /// 通过现有对象创建新对象
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_OrderItemExDistributedStorage(Tb_OrderItemExDistributedStorage mMode)
        {
            // Reads every value through the source's public properties, so mMode must not be null,
            // or the first read throws NullReferenceException. Strings are shared by reference,
            // which is harmless because .NET strings are immutable. saveListState is not part of
            // the copy. For example, a source with F_Id 5 and SaveListState 2 yields a copy with
            // F_Id 5 and SaveListState 0.
            this.f_Id = mMode.F_Id;
            this.f_OrderId = mMode.F_OrderId;
            this.f_OrderItemId = mMode.F_OrderItemId;
            this.f_PrjPlaySeatId = mMode.F_PrjPlaySeatId;
            this.f_RowId = mMode.F_RowId;
            this.f_Seat = mMode.F_Seat;
            this.f_Ex1Id = mMode.F_Ex1Id;
            this.f_Ex2Id = mMode.F_Ex2Id;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            this.f_PriceId = mMode.F_PriceId;
            this.f_NetPrice = mMode.F_NetPrice;
            this.f_ClinetUser = mMode.F_ClinetUser;
            this.f_StateId = mMode.F_StateId;
            this.f_TxaNo = mMode.F_TxaNo;
            this.f_BarCode = mMode.F_BarCode;
            this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
            this.f_CheckTime = mMode.F_CheckTime;
            this.f_EditDate = mMode.F_EditDate;
            this.f_Count = mMode.F_Count;
            this.f_IsOtherTicketCode = mMode.F_IsOtherTicketCode;
            this.f_CheckTimeStart = mMode.F_CheckTimeStart;
            this.f_CheckTimeEnd = mMode.F_CheckTimeEnd;
            this.f_CheckCount = mMode.F_CheckCount;
            this.f_CheckDate = mMode.F_CheckDate;
            this.f_CheckAllowCount = mMode.F_CheckAllowCount;
            this.f_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
            this.f_IsBespeak = mMode.F_IsBespeak;
            this.f_BespeakDate = mMode.F_BespeakDate;
            this.f_POrderId = mMode.F_POrderId;
            this.f_IsUnionTicket = mMode.F_IsUnionTicket;
            this.f_SalePolicyId = mMode.F_SalePolicyId;
            this.f_IsExNoSeat = mMode.F_IsExNoSeat;
            this.f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
            this.f_SourcePercentage = mMode.F_SourcePercentage;
            this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
            this.f_PrintOrganId = mMode.F_PrintOrganId;
            this.f_PrintUser = mMode.F_PrintUser;
            this.f_PrintDate = mMode.F_PrintDate;
            this.f_TicketTypeId = mMode.F_TicketTypeId;
            this.f_OtherSystemCodeId = mMode.F_OtherSystemCodeId;
            this.f_OtherCode = mMode.F_OtherCode;
            this.f_StateId2 = mMode.F_StateId2;
            this.f_CName = mMode.F_CName;
            this.f_CardType = mMode.F_CardType;
            this.f_CardNo = mMode.F_CardNo;
            this.f_Moble = mMode.F_Moble;
            this.f_DistributedStorageId = mMode.F_DistributedStorageId;
        }

        /// <summary>
        /// 按参数构建对象
        /// </summary>
        public Tb_OrderItemExDistributedStorage(
            int f_Id, int f_OrderId,
            int f_OrderItemId, int f_PrjPlaySeatId, int f_RowId,
            int f_Seat, int f_Ex1Id, int f_Ex2Id, int f_PrjPlayId,
            int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId,
            int f_PriceId, decimal f_NetPrice, string f_ClinetUser,
            byte f_StateId, string f_TxaNo, string f_BarCode,
            string f_TwoDimensionalCode, int f_CheckTime, DateTime f_EditDate,
            int f_Count, bool f_IsOtherTicketCode,
            DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd,
            int f_CheckCount, DateTime f_CheckDate,
            int f_CheckAllowCount, int f_CheckSingleEquipmentCount,
            bool f_IsBespeak, DateTime f_BespeakDate, int f_POrderId,
            bool f_IsUnionTicket, int f_SalePolicyId, bool f_IsExNoSeat,
            bool f_IsUnionAtuoAccounts, decimal f_SourcePercentage,
            int f_PrjPlayFaceId, int f_PrintOrganId, string f_PrintUser,
            DateTime f_PrintDate, byte f_TicketTypeId,
            int f_OtherSystemCodeId, string f_OtherCode, byte f_StateId2,
            string f_CName, byte f_CardType, string f_CardNo, string f_Moble, int f_DistributedStorageId)
        {
            // Field initializers run before this body, so the DateTime.Now defaults are replaced
            // by the values passed in. String arguments are stored as given, so passing null
            // leaves a null string despite the string.Empty initializers. The assignments follow
            // the same order as the copy constructor. A new field needs a parameter here, a line
            // there and a property below, or one of the two constructors will silently leave it at
            // its default.
            this.f_Id = f_Id;
            this.f_OrderId = f_OrderId;
            this.f_OrderItemId = f_OrderItemId;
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
            this.f_StateId2 = f_StateId2;
            this.f_CName = f_CName;
            this.f_CardType = f_CardType;
            this.f_CardNo = f_CardNo;
            this.f_Moble = f_Moble;
            this.f_DistributedStorageId = f_DistributedStorageId;
        }

        #region Model
        /// <summary>
        /// Backing value for the read-only identity. Since F_Id has only a getter, a constructor is
        /// the only way to set it, and code that needs a different id has to build a new instance.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 唯一标识
        /// </summary>
        public int F_Id
        {
            // Getter only: code outside the constructors cannot change f_Id.
            get { return f_Id; }
        }

        private int f_OrderId;
        /// <summary>
        /// 订单Id
        /// </summary>
        public int F_OrderId
        {
            set { f_OrderId = value; }
            get { return f_OrderId; }
        }

        private int f_OrderItemId;
        /// <summary>
        /// 订单明细ID（Tb_OrderItem表）
        /// </summary>
        public int F_OrderItemId
        {
            set { f_OrderItemId = value; }
            get { return f_OrderItemId; }
        }

        private int f_PrjPlaySeatId;
        /// <summary>
        /// 座位Id
        /// </summary>
        public int F_PrjPlaySeatId
        {
            set { f_PrjPlaySeatId = value; }
            get { return f_PrjPlaySeatId; }
        }

        private int f_RowId;
        /// <summary>
        /// 排区Id
        /// </summary>
        public int F_RowId
        {
            set { f_RowId = value; }
            get { return f_RowId; }
        }

        private int f_Seat;
        /// <summary>
        /// 座位号
        /// </summary>
        public int F_Seat
        {
            set { f_Seat = value; }
            get { return f_Seat; }
        }

        private int f_Ex1Id;
        /// <summary>
        /// 强制节目单独出票对应的节目Id
        /// </summary>
        public int F_Ex1Id
        {
            set { f_Ex1Id = value; }
            get { return f_Ex1Id; }
        }

        private int f_Ex2Id;
        /// <summary>
        /// 加强节目无座节目
        /// </summary>
        public int F_Ex2Id
        {
            set { f_Ex2Id = value; }
            get { return f_Ex2Id; }
        }

        private int f_PrjPlayId;
        /// <summary>
        /// 节目ID
        /// </summary>
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }

        private int f_PrjPlaySeatPicId;
        /// <summary>
        /// 座位图片Id
        /// </summary>
        public int F_PrjPlaySeatPicId
        {
            set { f_PrjPlaySeatPicId = value; }
            get { return f_PrjPlaySeatPicId; }
        }

        private int f_PrjPlaySeatPicAreaId;
        /// <summary>
        /// 座位区域Id
        /// </summary>
        public int F_PrjPlaySeatPicAreaId
        {
            set { f_PrjPlaySeatPicAreaId = value; }
            get { return f_PrjPlaySeatPicAreaId; }
        }

        private int f_PriceId;
        /// <summary>
        /// 票价Id
        /// </summary>
        public int F_PriceId
        {
            set { f_PriceId = value; }
            get { return f_PriceId; }
        }

        /// <summary>
        /// decimal keeps prices exact in base ten: 0.1m + 0.2m equals 0.3m, which a double sum
        /// would not.
        /// </summary>
        private decimal f_NetPrice;
        /// <summary>
        /// 价格（这个价格为客户端认为这个价格（这个数量下面使用这个价格，不用重算））
        /// </summary>
        public decimal F_NetPrice
        {
            set { f_NetPrice = value; }
            get { return f_NetPrice; }
        }

        /// <summary>
        /// Starts as string.Empty, so a default instance returns an empty string here rather than
        /// null; the setter still accepts null.
        /// </summary>
        private string f_ClinetUser = string.Empty;
        /// <summary>
        /// 用户自定义
        /// </summary>
        public string F_ClinetUser
        {
            set { f_ClinetUser = value; }
            get { return f_ClinetUser; }
        }

        /// <summary>
        /// A byte holds 0 to 255. A caller converting from int with an unchecked cast wraps larger
        /// values, so (byte)300 stores 44.
        /// </summary>
        private byte f_StateId;
        /// <summary>
        /// 状态名称Id（[Tb_SystemState]表Id主键）
        /// </summary>
        public byte F_StateId
        {
            set { f_StateId = value; }
            get { return f_StateId; }
        }

        private string f_TxaNo = string.Empty;
        /// <summary>
        /// 防伪码
        /// </summary>
        public string F_TxaNo
        {
            set { f_TxaNo = value; }
            get { return f_TxaNo; }
        }

        private string f_BarCode = string.Empty;
        /// <summary>
        /// 条形码
        /// </summary>
        public string F_BarCode
        {
            set { f_BarCode = value; }
            get { return f_BarCode; }
        }

        private string f_TwoDimensionalCode = string.Empty;
        /// <summary>
        /// 二维码
        /// </summary>
        public string F_TwoDimensionalCode
        {
            set { f_TwoDimensionalCode = value; }
            get { return f_TwoDimensionalCode; }
        }

        /// <summary>
        /// The setter stores any int, including negative values. This class enforces none of the
        /// ranges described in the summary.
        /// </summary>
        private int f_CheckTime;
        /// <summary>
        /// 检票时间（分钟）（0：无限制　其他：真是检票时长（检票时间与开场时间差的绝对值范围如果小于等于检票时间节可以检票出场））
        /// </summary>
        public int F_CheckTime
        {
            set { f_CheckTime = value; }
            get { return f_CheckTime; }
        }

        /// <summary>
        /// The initializer reads DateTime.Now, which is local time with Kind Local, at
        /// construction. Two default instances created moments apart therefore carry different
        /// values. Both constructors that take arguments overwrite it.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime F_EditDate
        {
            set { f_EditDate = value; }
            get { return f_EditDate; }
        }

        /// <summary>
        /// A plain int with no lower bound. Zero or a negative count is stored as given, and
        /// nothing here ties it to F_CheckCount or F_CheckAllowCount.
        /// </summary>
        private int f_Count;
        /// <summary>
        /// 门票（这张票为团体票这个值代表检票份数（大于1的代表团体份数需要在入口扫描枪扫描多少份（如果团体份数有变化将打印新的门票,否则门票不变化**一张门票可能对应多份（依靠一个表示检票份数的字段，如果为多份的入场必须1分钟以上）））
        /// </summary>
        public int F_Count
        {
            set { f_Count = value; }
            get { return f_Count; }
        }

        private bool f_IsOtherTicketCode;
        /// <summary>
        /// 是否是别的系统生成的条码
        /// </summary>
        public bool F_IsOtherTicketCode
        {
            set { f_IsOtherTicketCode = value; }
            get { return f_IsOtherTicketCode; }
        }

        /// <summary>
        /// Start and end both default to the creation time, so a default instance has a zero-length
        /// window. Nothing here checks that the start comes before the end.
        /// </summary>
        private DateTime f_CheckTimeStart = DateTime.Now;
        /// <summary>
        /// 检票开始时间
        /// </summary>
        public DateTime F_CheckTimeStart
        {
            set { f_CheckTimeStart = value; }
            get { return f_CheckTimeStart; }
        }

        private DateTime f_CheckTimeEnd = DateTime.Now;
        /// <summary>
        /// 检票结束时间
        /// </summary>
        public DateTime F_CheckTimeEnd
        {
            set { f_CheckTimeEnd = value; }
            get { return f_CheckTimeEnd; }
        }

        /// <summary>
        /// F_Count and F_CheckCount are independent fields. Nothing in this class compares them or
        /// stops F_CheckCount from passing F_Count, so any such limit has to be applied outside
        /// this class.
        /// </summary>
        private int f_CheckCount;
        /// <summary>
        /// 已经检票次数（如果一张票 Count为等于这张票可以检票次数相等那么之后无法在次使用检票机来进场）
        /// </summary>
        public int F_CheckCount
        {
            set { f_CheckCount = value; }
            get { return f_CheckCount; }
        }

        /// <summary>
        /// Defaults to the creation time like the other DateTime fields, so a default instance
        /// looks as if it had a check date even when F_CheckCount is 0.
        /// </summary>
        private DateTime f_CheckDate = DateTime.Now;
        /// <summary>
        /// 检票日期（按这个表中的第一次检票时间包括前后多少分钟）
        /// </summary>
        public DateTime F_CheckDate
        {
            set { f_CheckDate = value; }
            get { return f_CheckDate; }
        }

        /// <summary>
        /// The setter accepts any int. The meanings of 0 and 1 in the summary are not checked in
        /// this class.
        /// </summary>
        private int f_CheckAllowCount;
        /// <summary>
        /// 检票情况下允许进入人数（0：无限制 1：允许一个进入，这个一般用于团体票）
        /// </summary>
        public int F_CheckAllowCount
        {
            set { f_CheckAllowCount = value; }
            get { return f_CheckAllowCount; }
        }

        private int f_CheckSingleEquipmentCount;
        /// <summary>
        /// （单台（台）入口检票次数）如果使用单台设备扫描枪扫描入场，他的值是多少，以后还允许继续使用这个设备扫描出场和进出场设置的时候需要 （这里是判断i这张票是不是已经已经过滤掉可入场的）判断是可以入场
        /// 另外一种是判断是不是可以扫描入场
        /// </summary>
        public int F_CheckSingleEquipmentCount
        {
            set { f_CheckSingleEquipmentCount = value; }
            get { return f_CheckSingleEquipmentCount; }
        }

        private bool f_IsBespeak;
        /// <summary>
        /// 是否预约
        /// </summary>
        public bool F_IsBespeak
        {
            set { f_IsBespeak = value; }
            get { return f_IsBespeak; }
        }

        /// <summary>
        /// Defaults to the creation time even when F_IsBespeak is false, so this date alone does
        /// not show whether a booking exists.
        /// </summary>
        private DateTime f_BespeakDate = DateTime.Now;
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime F_BespeakDate
        {
            set { f_BespeakDate = value; }
            get { return f_BespeakDate; }
        }

        private int f_POrderId;
        /// <summary>
        /// 配票(预定类)
        /// </summary>
        public int F_POrderId
        {
            set { f_POrderId = value; }
            get { return f_POrderId; }
        }

        private bool f_IsUnionTicket;
        /// <summary>
        /// 是否联票（没有演出）
        /// </summary>
        public bool F_IsUnionTicket
        {
            set { f_IsUnionTicket = value; }
            get { return f_IsUnionTicket; }
        }

        private int f_SalePolicyId;
        /// <summary>
        /// 出票专门对应的销售策略(门票Id) 如果为：0那么就没有意义。
        /// </summary>
        public int F_SalePolicyId
        {
            set { f_SalePolicyId = value; }
            get { return f_SalePolicyId; }
        }

        private bool f_IsExNoSeat;
        /// <summary>
        /// 无座节目加强
        /// </summary>
        public bool F_IsExNoSeat
        {
            set { f_IsExNoSeat = value; }
            get { return f_IsExNoSeat; }
        }

        private bool f_IsUnionAtuoAccounts;
        /// <summary>
        /// 联票是否自动结算差价
        /// </summary>
        public bool F_IsUnionAtuoAccounts
        {
            set { f_IsUnionAtuoAccounts = value; }
            get { return f_IsUnionAtuoAccounts; }
        }

        /// <summary>
        /// No scale is imposed, so 0.25m and 25m are both stored exactly as given. Callers must
        /// agree on whether this is a fraction or a percent.
        /// </summary>
        private decimal f_SourcePercentage;
        /// <summary>
        /// 当个票源占总票比例
        /// </summary>
        public decimal F_SourcePercentage
        {
            set { f_SourcePercentage = value; }
            get { return f_SourcePercentage; }
        }

        private int f_PrjPlayFaceId;
        /// <summary>
        /// 节目场次设定Id 如果为：0那么就没有意义。
        /// </summary>
        public int F_PrjPlayFaceId
        {
            set { f_PrjPlayFaceId = value; }
            get { return f_PrjPlayFaceId; }
        }

        private int f_PrintOrganId;
        /// <summary>
        /// 出票机构
        /// </summary>
        public int F_PrintOrganId
        {
            set { f_PrintOrganId = value; }
            get { return f_PrintOrganId; }
        }

        private string f_PrintUser = string.Empty;
        /// <summary>
        /// 门票出票操作员Id-(所有门票，映射内存那地)
        /// </summary>
        public string F_PrintUser
        {
            set { f_PrintUser = value; }
            get { return f_PrintUser; }
        }

        /// <summary>
        /// Defaults to the creation time, so an unprinted default instance still returns a print
        /// time.
        /// </summary>
        private DateTime f_PrintDate = DateTime.Now;
        /// <summary>
        /// 出票时间
        /// </summary>
        public DateTime F_PrintDate
        {
            set { f_PrintDate = value; }
            get { return f_PrintDate; }
        }

        /// <summary>
        /// Stored as a byte like the other code-like fields. The listed values fit, but any value
        /// from 0 to 255 is accepted.
        /// </summary>
        private byte f_TicketTypeId;
        /// <summary>
        /// 票的种类（全部为：门票 1：门票 2：套票）
        /// </summary>
        public byte F_TicketTypeId
        {
            set { f_TicketTypeId = value; }
            get { return f_TicketTypeId; }
        }

        /// <summary>
        /// The setter does not limit this to the codes listed in the summary, and a value such as 7
        /// is stored unchanged.
        /// </summary>
        private int f_OtherSystemCodeId;
        /// <summary>
        /// 系统标识【0:"主系统",1:"饮吧系统",2:"体彩二维码兑奖",3:"手机票"】
        /// </summary>
        public int F_OtherSystemCodeId
        {
            set { f_OtherSystemCodeId = value; }
            get { return f_OtherSystemCodeId; }
        }

        private string f_OtherCode = string.Empty;
        /// <summary>
        /// 其他系统的码
        /// </summary>
        public string F_OtherCode
        {
            set { f_OtherCode = value; }
            get { return f_OtherCode; }
        }

        /// <summary>
        /// Accepts any byte. Values above 4, which the summary does not list, are stored without
        /// complaint.
        /// </summary>
        private byte f_StateId2;
        /// <summary>
        /// 状态表2[0:"未知",1:"占座",2:"预约",3:"丢弃",4:"已超时"]
        /// </summary>
        public byte F_StateId2
        {
            set { f_StateId2 = value; }
            get { return f_StateId2; }
        }

        private string f_CName = string.Empty;
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string F_CName
        {
            set { f_CName = value; }
            get { return f_CName; }
        }

        /// <summary>
        /// Defaults to 0, and the byte range applies as for F_StateId.
        /// </summary>
        private byte f_CardType;
        /// <summary>
        /// 证件类型
        /// </summary>
        public byte F_CardType
        {
            set { f_CardType = value; }
            get { return f_CardType; }
        }

        private string f_CardNo = string.Empty;
        /// <summary>
        /// 证件号
        /// </summary>
        public string F_CardNo
        {
            set { f_CardNo = value; }
            get { return f_CardNo; }
        }

        /// <summary>
        /// F_CName, F_CardNo and F_Moble all start empty and are copied by reference in the copy
        /// constructor. Clearing one on a copy leaves the source unchanged, because assigning a
        /// property replaces the reference.
        /// </summary>
        private string f_Moble = string.Empty;
        /// <summary>
        /// 移动电话号
        /// </summary>
        public string F_Moble
        {
            set { f_Moble = value; }
            get { return f_Moble; }
        }

        /// <summary>
        /// Set by both constructors or by this setter. The copy constructor carries it over, so a
        /// copied object keeps the source's segment until it is reassigned.
        /// </summary>
        private int f_DistributedStorageId;
        /// <summary>
        /// 当前分段标识 (分段表特有)
        /// </summary>
        public int F_DistributedStorageId
        {
            set { f_DistributedStorageId = value; }
            get { return f_DistributedStorageId; }
        }

        #endregion Model

        /// <summary>
        /// Kept outside the Model region and outside both constructors, so it is 0 after any
        /// construction, including a copy, and changes only through SaveListState. As a private
        /// field of a [Serializable] type, it is still included when the object goes through
        /// runtime binary serialization.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 保存列表状态0:未处理,1:已保存,2:已删除
        /// </summary>
        public byte SaveListState
        {
            // Stores any byte. Values other than the 0, 1 and 2 named in the summary are not
            // rejected.
            set { this.saveListState = value; }
            get { return this.saveListState; }
        }
    }
}
