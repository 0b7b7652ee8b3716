/*
 * Holds one order record as a serializable set of private backing fields behind public get/set
 * properties, plus a list of Tb_OrderItemApiTwolevel line items and a byte flag for saving that
 * list. An instance can be filled in five ways: the parameterless constructor keeps the field
 * defaults, the copy constructor takes another instance's values, a second constructor converts a
 * Tb_Order and wraps each of its items, the long constructor takes every value as an argument, and
 * a DataRow constructor reads each column by name with null fallbacks. Identity rests on F_Id
 * alone, because Equals and GetHashCode both use it, so two instances with the same ID count as
 * equal whatever their other values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// 订单表
    /// </summary>
    [Serializable]
    public class Tb_OrderApiTwolevel : IEquatable<Tb_OrderApiTwolevel>
    {
        #region 实体属性
        /// <summary>
        /// Every property in this region passes straight through to its private field with no
        /// validation or change notification, so any value is stored as given, including negative
        /// IDs. An int ID like this one starts at 0 until a constructor or setter assigns it, and 0
        /// is also what the DataRow constructor yields for a null column.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键ID
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }
        /// <summary>
        /// String fields start as string.Empty rather than null, so a new instance can be read and
        /// concatenated without null checks. Null can get in only through a setter, the long
        /// constructor, or a copy from a source that already holds null. The DataRow constructor
        /// never stores null.
        /// </summary>
        private string f_OrderNo = string.Empty;
        /// <summary>
        /// 订单号
        /// </summary>
        public string F_OrderNo
        {
            get { return f_OrderNo; }
            set { f_OrderNo = value; }
        }
        /// <summary>
        /// Stored as a single int. The DataRow constructor maps a null column to 0, so after
        /// loading, 0 cannot be told apart from a missing value.
        /// </summary>
        private int f_PrjPlayId;
        /// <summary>
        /// 指定场次列表
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        /// <summary>
        /// An int reference with no lookup here; this class never loads or checks the policy it
        /// points to.
        /// </summary>
        private int f_SalePolicyId;
        /// <summary>
        /// 优惠政策
        /// </summary>
        public int F_SalePolicyId
        {
            get { return f_SalePolicyId; }
            set { f_SalePolicyId = value; }
        }
        /// <summary>
        /// Held as a byte, so only 0 to 255 can be stored. The listed codes all fit. The DataRow
        /// constructor reads this column with a direct (byte) unbox, which needs a byte-typed
        /// column, and the 0 default is not one of the listed codes.
        /// </summary>
        private byte f_SaleTypeId;
        /// <summary>
        /// 销售类型
		///销售类型；11票务，12物品，13会务 或 受众类型 1个人，2单位
        /// </summary>
        public byte F_SaleTypeId
        {
            get { return f_SaleTypeId; }
            set { f_SaleTypeId = value; }
        }
        /// <summary>
        /// Bool fields default to false, and the DataRow constructor also gives false for a null
        /// column. A stored false and a missing value therefore look the same after loading.
        /// </summary>
        private bool f_IsMix;
        /// <summary>
        /// 是否混合
        /// </summary>
        public bool F_IsMix
        {
            get { return f_IsMix; }
            set { f_IsMix = value; }
        }
        /// <summary>
        /// The default 0 is the first of the listed modes, so a new instance or a row with a null
        /// column is already in mode 0 without anyone choosing it.
        /// </summary>
        private byte f_SaleStateId;
        /// <summary>
        /// 销售模式
        ///0,1,2
        /// </summary>
        public byte F_SaleStateId
        {
            get { return f_SaleStateId; }
            set { f_SaleStateId = value; }
        }
        /// <summary>
        /// Stored as a decimal with no range check. The class never applies it to any amount, so
        /// changing it does not recalculate F_TotalMoney or the other money fields.
        /// </summary>
        private decimal f_Discount;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal F_Discount
        {
            get { return f_Discount; }
            set { f_Discount = value; }
        }
        /// <summary>
        /// F_ClinetUser, F_ClinetLevelId and F_ClinetName are set independently, and nothing in the
        /// class keeps the three consistent with one another.
        /// </summary>
        private string f_ClinetUser = string.Empty;
        /// <summary>
        /// 座位客户代码
        /// </summary>
        public string F_ClinetUser
        {
            get { return f_ClinetUser; }
            set { f_ClinetUser = value; }
        }
        private int f_ClinetLevelId;
        /// <summary>
        /// 座位客户级别代码
        /// </summary>
        public int F_ClinetLevelId
        {
            get { return f_ClinetLevelId; }
            set { f_ClinetLevelId = value; }
        }
        private string f_ClinetName = string.Empty;
        /// <summary>
        /// 座位客户名称
        /// </summary>
        public string F_ClinetName
        {
            get { return f_ClinetName; }
            set { f_ClinetName = value; }
        }
        /// <summary>
        /// Byte code defaulting to 0. It is read, copied and compared only as a number, and nothing
        /// here interprets or validates it against F_CardNumber.
        /// </summary>
        private byte f_CardType;
        /// <summary>
        /// 证件类型
        /// </summary>
        public byte F_CardType
        {
            get { return f_CardType; }
            set { f_CardType = value; }
        }
        private string f_CardNumber = string.Empty;
        /// <summary>
        /// 证件编号
        /// </summary>
        public string F_CardNumber
        {
            get { return f_CardNumber; }
            set { f_CardNumber = value; }
        }
        /// <summary>
        /// Nothing ties this count to OrderItemList.Count; the two are set separately. A caller
        /// that adds or removes items has to update this value itself if later code relies on it.
        /// </summary>
        private int f_TotalCount;
        /// <summary>
        /// 票数
        /// </summary>
        public int F_TotalCount
        {
            get { return f_TotalCount; }
            set { f_TotalCount = value; }
        }
        /// <summary>
        /// The money fields F_TotalMoney, F_AmountMoney, F_PrepaidMoney and F_UseAdvance, and the
        /// later F_RealMoney, F_TotalSaleMoney, F_SubsidyMoney and F_VoucherMoney, are independent
        /// decimals. No property derives one from another, so callers compute any total or balance.
        /// </summary>
        private decimal f_TotalMoney;
        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal F_TotalMoney
        {
            get { return f_TotalMoney; }
            set { f_TotalMoney = value; }
        }
        private decimal f_AmountMoney;
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal F_AmountMoney
        {
            get { return f_AmountMoney; }
            set { f_AmountMoney = value; }
        }
        /// <summary>
        /// Starts at 0 and is set only by assignment or copying. No code here compares it with
        /// F_TotalMoney to derive F_PaymentId.
        /// </summary>
        private decimal f_PrepaidMoney;
        /// <summary>
        /// 已付款
        /// </summary>
        public decimal F_PrepaidMoney
        {
            get { return f_PrepaidMoney; }
            set { f_PrepaidMoney = value; }
        }
        private decimal f_UseAdvance;
        /// <summary>
        /// 使用的预付款
        /// </summary>
        public decimal F_UseAdvance
        {
            get { return f_UseAdvance; }
            set { f_UseAdvance = value; }
        }
        /// <summary>
        /// Byte code with default 0. The listed values start at 0, so an order whose method was
        /// never set reads as method 0.
        /// </summary>
        private byte f_TypeID;
        /// <summary>
        /// 订票方式
        ///买票方式0, 1官网()
        /// </summary>
        public byte F_TypeID
        {
            get { return f_TypeID; }
            set { f_TypeID = value; }
        }
        /// <summary>
        /// The listed codes include a null state, but this field is a non-nullable byte. The
        /// DataRow constructor turns a null column into 0, so an order read with a null state has
        /// the same value as code 0.
        /// </summary>
        private byte f_StateId;
        /// <summary>
        /// 订单状态
        ///0 确认 null 预订 1 取消 2 已发货
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }
        /// <summary>
        /// The listed codes give null and 0 the same meaning, which fits the DataRow constructor's
        /// mapping of a null column to 0. A new instance starts at 0, the unpaid value.
        /// </summary>
        private byte f_PaymentId;
        /// <summary>
        /// 订单付款状态 
        ///0，null:未付款1.部分付款 ，2按期付款 ，3.按场付款，4：已付款 
        /// </summary>
        public byte F_PaymentId
        {
            get { return f_PaymentId; }
            set { f_PaymentId = value; }
        }
        /// <summary>
        /// Book, sale and print each keep their own organisation ID, user string and date, and all
        /// three groups follow the same int, empty-string and DateTime.Now defaults.
        /// </summary>
        private int f_BookOrganId;
        /// <summary>
        /// 订票机构
        /// </summary>
        public int F_BookOrganId
        {
            get { return f_BookOrganId; }
            set { f_BookOrganId = value; }
        }
        private string f_BookUser = string.Empty;
        /// <summary>
        /// 订票人
        /// </summary>
        public string F_BookUser
        {
            get { return f_BookUser; }
            set { f_BookUser = value; }
        }
        /// <summary>
        /// Date fields default to DateTime.Now in local time, taken when the instance is created,
        /// so an unset date looks like a real timestamp. For example, an order built at 10:00 and
        /// never given a booking date reports 10:00.
        /// </summary>
        private DateTime f_BookDate = DateTime.Now;
        /// <summary>
        /// 订票时间
        /// </summary>
        public DateTime F_BookDate
        {
            get { return f_BookDate; }
            set { f_BookDate = value; }
        }
        /// <summary>
        /// Field initializers run in declaration order, so an unset end date equals the unset
        /// booking date or is a few ticks later. It is not a later deadline unless someone assigns
        /// one.
        /// </summary>
        private DateTime f_BookEndDate = DateTime.Now;
        /// <summary>
        /// 订单有效日期
        /// </summary>
        public DateTime F_BookEndDate
        {
            get { return f_BookEndDate; }
            set { f_BookEndDate = value; }
        }
        /// <summary>
        /// The listed "none" case is null, which this byte cannot hold. A null column read through
        /// the DataRow constructor becomes 0, which is outside the listed codes 1 to 3.
        /// </summary>
        private byte f_DeliveryId;
        /// <summary>
        /// 送票方式 null:无 1:自取  2/邮寄 3:票专送
        /// </summary>
        public byte F_DeliveryId
        {
            get { return f_DeliveryId; }
            set { f_DeliveryId = value; }
        }
        private int f_SaleOrganId;
        /// <summary>
        /// 销售机构
        /// </summary>
        public int F_SaleOrganId
        {
            get { return f_SaleOrganId; }
            set { f_SaleOrganId = value; }
        }
        private string f_SaleUser = string.Empty;
        /// <summary>
        /// 销售员
        /// </summary>
        public string F_SaleUser
        {
            get { return f_SaleUser; }
            set { f_SaleUser = value; }
        }
        /// <summary>
        /// Like the other dates, this reads as the construction time until it is assigned, even for
        /// an order that has not been sold.
        /// </summary>
        private DateTime f_SaleDate = DateTime.Now;
        /// <summary>
        /// 销售时间
        /// </summary>
        public DateTime F_SaleDate
        {
            get { return f_SaleDate; }
            set { f_SaleDate = value; }
        }
        private int f_PrintOrganId;
        /// <summary>
        /// 打印机构
        /// </summary>
        public int F_PrintOrganId
        {
            get { return f_PrintOrganId; }
            set { f_PrintOrganId = value; }
        }
        private string f_PrintUser = string.Empty;
        /// <summary>
        /// 打印人
        /// </summary>
        public string F_PrintUser
        {
            get { return f_PrintUser; }
            set { f_PrintUser = value; }
        }
        /// <summary>
        /// Carries the construction time even for an order that was never printed. A caller cannot
        /// use this value alone to tell whether printing happened.
        /// </summary>
        private DateTime f_PrintDate = DateTime.Now;
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime F_PrintDate
        {
            get { return f_PrintDate; }
            set { f_PrintDate = value; }
        }
        /// <summary>
        /// Byte code defaulting to 0; it is read and copied only as a number.
        /// </summary>
        private byte f_PringTypeId;
        /// <summary>
        /// 发票类型
        /// </summary>
        public byte F_PringTypeId
        {
            get { return f_PringTypeId; }
            set { f_PringTypeId = value; }
        }
        private string f_InvoiceTitle = string.Empty;
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string F_InvoiceTitle
        {
            get { return f_InvoiceTitle; }
            set { f_InvoiceTitle = value; }
        }
        /// <summary>
        /// A byte code, not text. F_InvoiceTitle and the other invoice strings are separate fields
        /// with no link to it.
        /// </summary>
        private byte f_InvoiceContentId;
        /// <summary>
        /// 发票内容
        /// </summary>
        public byte F_InvoiceContentId
        {
            get { return f_InvoiceContentId; }
            set { f_InvoiceContentId = value; }
        }
        private string f_Desc = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        private string f_CName = string.Empty;
        /// <summary>
        /// 联系人
        /// </summary>
        public string F_CName
        {
            get { return f_CName; }
            set { f_CName = value; }
        }
        private string f_Phone = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        public string F_Phone
        {
            get { return f_Phone; }
            set { f_Phone = value; }
        }
        private string f_Mobile = string.Empty;
        /// <summary>
        /// 手机
        /// </summary>
        public string F_Mobile
        {
            get { return f_Mobile; }
            set { f_Mobile = value; }
        }
        private string f_PostCode = string.Empty;
        /// <summary>
        /// 邮编
        /// </summary>
        public string F_PostCode
        {
            get { return f_PostCode; }
            set { f_PostCode = value; }
        }
        /// <summary>
        /// F_Address, F_PostCode and the contact strings are stored as entered. Nothing here checks
        /// their format or whether they are required for the delivery method chosen in F_DeliveryId
        /// or F_ExpressId.
        /// </summary>
        private string f_Address = string.Empty;
        /// <summary>
        /// 送票地址
        /// </summary>
        public string F_Address
        {
            get { return f_Address; }
            set { f_Address = value; }
        }
        private string f_Email = string.Empty;
        /// <summary>
        /// 邮箱
        /// </summary>
        public string F_Email
        {
            get { return f_Email; }
            set { f_Email = value; }
        }
        /// <summary>
        /// Defaults to 0, which is not among the listed methods 1 to 3. An instance that is never
        /// assigned or loaded with a non-null value holds a code outside that set.
        /// </summary>
        private byte f_ExpressId;
        /// <summary>
        /// 配送方式
        ///1.自取 2.邮寄 3票专送
        /// </summary>
        public byte F_ExpressId
        {
            get { return f_ExpressId; }
            set { f_ExpressId = value; }
        }
        private string f_ExpressNo = string.Empty;
        /// <summary>
        /// 快递单号
        /// </summary>
        public string F_ExpressNo
        {
            get { return f_ExpressNo; }
            set { f_ExpressNo = value; }
        }
        /// <summary>
        /// Independent of F_ExpressId; a fee can be set for any delivery method, including code 0.
        /// </summary>
        private decimal f_ExpressMoney;
        /// <summary>
        /// 配送费用
        /// </summary>
        public decimal F_ExpressMoney
        {
            get { return f_ExpressMoney; }
            set { f_ExpressMoney = value; }
        }
        /// <summary>
        /// An int code rather than a byte, unlike most other code fields. The DataRow constructor
        /// therefore needs an int-typed column for it.
        /// </summary>
        private int f_ClientPhysicalMediaId;
        /// <summary>
        /// 票品媒介(纸质，电子票...)
        /// </summary>
        public int F_ClientPhysicalMediaId
        {
            get { return f_ClientPhysicalMediaId; }
            set { f_ClientPhysicalMediaId = value; }
        }
        /// <summary>
        /// F_BarCode and F_TwoDimensionalCode are plain strings that this class neither generates
        /// nor checks for uniqueness.
        /// </summary>
        private string f_BarCode = string.Empty;
        /// <summary>
        /// 条码
        /// </summary>
        public string F_BarCode
        {
            get { return f_BarCode; }
            set { f_BarCode = value; }
        }
        private string f_TwoDimensionalCode = string.Empty;
        /// <summary>
        /// 二维码
        /// </summary>
        public string F_TwoDimensionalCode
        {
            get { return f_TwoDimensionalCode; }
            set { f_TwoDimensionalCode = value; }
        }
        /// <summary>
        /// The default 0 is the first listed type, so a new instance is already that logistics type
        /// without an explicit choice.
        /// </summary>
        private byte f_TicketTypeId;
        /// <summary>
        /// 物流类型    0、邮寄 1、专快送
        /// </summary>
        public byte F_TicketTypeId
        {
            get { return f_TicketTypeId; }
            set { f_TicketTypeId = value; }
        }
        private string f_Addressee = string.Empty;
        /// <summary>
        /// 收货人 修改地址的时候需要用到
        /// </summary>
        public string F_Addressee
        {
            get { return f_Addressee; }
            set { f_Addressee = value; }
        }
        /// <summary>
        /// Another stand-alone decimal; it is not computed from the total, discount or voucher
        /// values.
        /// </summary>
        private decimal f_RealMoney;
        /// <summary>
        /// 实际金额
        /// </summary>
        public decimal F_RealMoney
        {
            get { return f_RealMoney; }
            set { f_RealMoney = value; }
        }
        /// <summary>
        /// Free text kept exactly as given and copied unchanged by every constructor.
        /// </summary>
        private string f_FreeDomInput = string.Empty;
        /// <summary>
        /// 自由文本
        /// </summary>
        public string F_FreeDomInput
        {
            get { return f_FreeDomInput; }
            set { f_FreeDomInput = value; }
        }
        private string f_Source = string.Empty;
        /// <summary>
        /// 来源
        /// </summary>
        public string F_Source
        {
            get { return f_Source; }
            set { f_Source = value; }
        }
        private string f_SourceCode = string.Empty;
        /// <summary>
        /// 来源代码
        /// </summary>
        public string F_SourceCode
        {
            get { return f_SourceCode; }
            set { f_SourceCode = value; }
        }
        /// <summary>
        /// Stored as a decimal with no range check, and nothing here applies it to any amount.
        /// </summary>
        private decimal f_SourcePercentage;
        /// <summary>
        /// 来源处理率
        /// </summary>
        public decimal F_SourcePercentage
        {
            get { return f_SourcePercentage; }
            set { f_SourcePercentage = value; }
        }
        private byte f_SourcePercentageStateID;
        /// <summary>
        /// 来源处理状态
        /// </summary>
        public byte F_SourcePercentageStateID
        {
            get { return f_SourcePercentageStateID; }
            set { f_SourcePercentageStateID = value; }
        }
        /// <summary>
        /// Like the other dates, this holds the construction time until it is set, whatever
        /// F_SourcePercentageStateID says.
        /// </summary>
        private DateTime f_SourcePercentageStateDate = DateTime.Now;
        /// <summary>
        /// 来源处理时间
        /// </summary>
        public DateTime F_SourcePercentageStateDate
        {
            get { return f_SourcePercentageStateDate; }
            set { f_SourcePercentageStateDate = value; }
        }
        /// <summary>
        /// Holds another order's F_Id, with 0 as both the default and the value for a null column.
        /// Nothing here loads the referenced order or checks that the link points anywhere.
        /// </summary>
        private int f_PId;
        /// <summary>
        /// 上层订单ID
        /// </summary>
        public int F_PId
        {
            get { return f_PId; }
            set { f_PId = value; }
        }
        /// <summary>
        /// The three union-ticket flags are independent bools. None of the constructors checks that
        /// they agree with each other or with F_PId.
        /// </summary>
        private bool f_IsUnionTicket;
        /// <summary>
        /// 合票还是副票
        /// </summary>
        public bool F_IsUnionTicket
        {
            get { return f_IsUnionTicket; }
            set { f_IsUnionTicket = value; }
        }
        private bool f_IsSplitPrintUnionTicket;
        /// <summary>
        /// 是否独立打印
        /// </summary>
        public bool F_IsSplitPrintUnionTicket
        {
            get { return f_IsSplitPrintUnionTicket; }
            set { f_IsSplitPrintUnionTicket = value; }
        }
        /// <summary>
        /// Only a stored flag; this class itself never totals any amounts when it is true.
        /// </summary>
        private bool f_IsUnionAtuoAccounts;
        /// <summary>
        /// 是否自动统计订单金额
        /// </summary>
        public bool F_IsUnionAtuoAccounts
        {
            get { return f_IsUnionAtuoAccounts; }
            set { f_IsUnionAtuoAccounts = value; }
        }

        private int f_PrjPlayFaceId;
        /// <summary>
        /// 演出面ID
        /// </summary>
        public int F_PrjPlayFaceId
        {
            get { return f_PrjPlayFaceId; }
            set { f_PrjPlayFaceId = value; }
        }

        /// <summary>
        /// F_IsBespeak and F_BespeakDate are not linked, so the date holds the construction time
        /// even while the flag is false.
        /// </summary>
        private bool f_IsBespeak;
        /// <summary>
        /// 是否预约
        /// </summary>
        public bool F_IsBespeak
        {
            get { return f_IsBespeak; }
            set { f_IsBespeak = value; }
        }

        private DateTime f_BespeakDate = DateTime.Now;
        /// <summary>
        /// 预约日期
        /// </summary>
        public DateTime F_BespeakDate
        {
            get { return f_BespeakDate; }
            set { f_BespeakDate = value; }
        }

        /// <summary>
        /// Another independent decimal; the difference from the discounted amounts is left to
        /// callers.
        /// </summary>
        private decimal f_TotalSaleMoney;
        /// <summary>
        /// 订单原价
        /// </summary>
        public decimal F_TotalSaleMoney
        {
            get { return f_TotalSaleMoney; }
            set { f_TotalSaleMoney = value; }
        }

        /// <summary>
        /// 销售员
        /// </summary>
        private string f_SaleUserOther = string.Empty;
        /// <summary>
        /// The summary for this property sits on the private field above it, not on the property,
        /// as in the next three pairs.
        /// </summary>
        public string F_SaleUserOther
        {
            get { return f_SaleUserOther; }
            set { f_SaleUserOther = value; }
        }

        /// <summary>
        /// 外部系统ID
        /// </summary>
        private int f_OtherSystemId;
        /// <summary>
        /// Int ID of an external system; 0 is both the default and the value a null column becomes.
        /// </summary>
        public int F_OtherSystemId
        {
            get { return f_OtherSystemId; }
            set { f_OtherSystemId = value; }
        }

        /// <summary>
        /// 外部系统销售员
        /// </summary>
        private string f_OtherSystemApiUser = string.Empty;
        public string F_OtherSystemApiUser
        {
            get { return f_OtherSystemApiUser; }
            set { f_OtherSystemApiUser = value; }
        }

		/// <summary>
		/// 客户级别
		/// </summary>
		private string f_ClinetLevelName = string.Empty;
		/// <summary>
		/// Stored as text beside the numeric F_ClinetLevelId, and nothing keeps the two in step.
		/// </summary>
		public string F_ClinetLevelName
		{
			get { return f_ClinetLevelName; }
			set { f_ClinetLevelName = value; }
		}

		/// <summary>
		/// Carries the construction time even while F_Pay_status is 0, so a caller cannot use it
		/// alone to tell whether payment happened.
		/// </summary>
		private DateTime f_PayTime = DateTime.Now;
		/// <summary>
		/// 支付时间
		/// </summary>
		public DateTime F_PayTime
        {
			get { return f_PayTime; }
			set { f_PayTime = value; }
		}

		/// <summary>
		/// Separate from F_PaymentId. No code in this class updates one when the other changes.
		/// </summary>
		private byte f_Pay_status;
		/// <summary>
		/// 支付状态
		/// </summary>
		public byte F_Pay_status
		{
			get { return f_Pay_status; }
			set { f_Pay_status = value; }
        }


		/// <summary>
		/// The invoice strings from here to F_InvoiceEmail are stored without format checks and
		/// default to string.Empty.
		/// </summary>
		private string f_Taxpayerno = string.Empty;
		/// <summary>
		/// 纳税人识别号
		/// </summary>
		public string F_Taxpayerno
		{
			get { return f_Taxpayerno; }
			set { f_Taxpayerno = value; }
        }


		private string f_InvoiceAdd = string.Empty;
		/// <summary>
		/// 发票开户行
		/// </summary>
		public string F_InvoiceAdd
		{
			get { return f_InvoiceAdd; }
			set { f_InvoiceAdd = value; }
        }

		private string f_InvoicePhone = string.Empty;
		/// <summary>
		/// 发票单位电话
		/// </summary>
		public string F_InvoicePhone
		{
			get { return f_InvoicePhone; }
			set { f_InvoicePhone = value; }
        }

		private string f_InvoiceBank = string.Empty;
		/// <summary>
		/// 发票银行账号
		/// </summary>
		public string F_InvoiceBank
		{
			get { return f_InvoiceBank; }
			set { f_InvoiceBank = value; }
        }

		private string f_InvoiceBankNo = string.Empty;
		/// <summary>
		/// 发票收件人
		/// </summary>
		public string F_InvoiceBankNo
		{
			get { return f_InvoiceBankNo; }
			set { f_InvoiceBankNo = value; }
        }

		private string f_InvoiceMobile = string.Empty;
		/// <summary>
		///发票手机号
		/// </summary>
		public string F_InvoiceMobile
		{
			get { return f_InvoiceMobile; }
			set { f_InvoiceMobile = value; }
        }
		private string f_InvoiceEmail = string.Empty;
		/// <summary>
		/// 开票人邮箱
		/// </summary>
		public string F_InvoiceEmail
		{
			get { return f_InvoiceEmail; }
			set { f_InvoiceEmail = value; }
        }

		/// <summary>
		/// As with the order state, a null column and a stored 0 both become 0 here, which the
		/// listed codes treat as the same not-invoiced state.
		/// </summary>
		private byte f_InvoiceStateId;
		/// <summary>
		/// 开票状态 0，null：未开票1.部分开票,2.已开票
		/// </summary>
		public byte F_InvoiceStateId
		{
			get { return f_InvoiceStateId; }
			set { f_InvoiceStateId = value; }
        }

		/// <summary>
		/// Defaults to 0, the first listed mode, so a new invoice starts in that mode unless set
		/// otherwise.
		/// </summary>
		private byte f_InvoiceTypeId;
		/// <summary>
		/// 发票模式 0个人发票，1单位发票
		/// </summary>
		public byte F_InvoiceTypeId
		{
			get { return f_InvoiceTypeId; }
			set { f_InvoiceTypeId = value; }
		}

		private string f_PayUser = string.Empty;
		/// <summary>
		/// 支付人
		/// </summary>
		public string F_PayUser
		{
			get { return f_PayUser; }
			set { f_PayUser = value; }
        }

		private decimal f_SubsidyMoney;
		/// <summary>
		/// 财政补贴
		/// </summary>
		public decimal F_SubsidyMoney
		{
			get { return f_SubsidyMoney; }
			set { f_SubsidyMoney = value; }
        }

		/// <summary>
		/// Held apart from F_SubsidyMoney and the totals; no code here subtracts either amount from
		/// anything.
		/// </summary>
		private decimal f_VoucherMoney;
		/// <summary>
		/// 抵用券
		/// </summary>
		public decimal F_VoucherMoney
		{
			get { return f_VoucherMoney; }
			set { f_VoucherMoney = value; }
		}
		#endregion

		#region 扩展属性
		/// <summary>
		/// Each new instance starts with its own empty list. The setter stores the reference
		/// without copying, so after an assignment this order and the caller share one list. After
		/// assigning null, reading Count or calling Add throws NullReferenceException.
		/// </summary>
		private List<Tb_OrderItemApiTwolevel> orderItemList = new List<Tb_OrderItemApiTwolevel>();
        public List<Tb_OrderItemApiTwolevel> OrderItemList
        {
            get { return orderItemList; }
            set { orderItemList = value; }
        }

        /// <summary>
        /// Defaults to 0. None of the copy, long or DataRow constructors assigns it, so every
        /// instance they build starts at 0 regardless of the source.
        /// </summary>
        private byte saveListState = 0; //作为是否保存列表的状态标识
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }

		#endregion

		#region 构造函数
        /// <summary>
        /// Leaves every field at its initializer: zeros, false, empty strings, DateTime.Now for
        /// dates and a fresh empty item list. Code that calls new() and then sets properties one by
        /// one starts from these values.
        /// </summary>
        public Tb_OrderApiTwolevel()
        {

        }

		/// <summary>
		/// Copies every entity field from mMode through its properties. Value-type and string
		/// fields are independent afterward, but OrderItemList is assigned by reference, so both
		/// orders share one list and the same item objects. saveListState is not copied and stays
		/// 0.
		/// </summary>
		public Tb_OrderApiTwolevel(Tb_OrderApiTwolevel mMode)
		{
			// mMode is dereferenced first, so a null argument throws NullReferenceException before
			// any field is set.
			this.f_Id = mMode.F_Id;
			this.f_OrderNo = mMode.F_OrderNo;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_SalePolicyId = mMode.F_SalePolicyId;
			this.f_SaleTypeId = mMode.F_SaleTypeId;
			this.f_IsMix = mMode.F_IsMix;
			this.f_SaleStateId = mMode.F_SaleStateId;
			this.f_Discount = mMode.F_Discount;
			this.f_ClinetUser = mMode.F_ClinetUser;
			this.f_ClinetLevelId = mMode.F_ClinetLevelId;
			this.f_ClinetName = mMode.F_ClinetName;
			this.f_CardType = mMode.F_CardType;
			this.f_CardNumber = mMode.F_CardNumber;
			this.f_TotalCount = mMode.F_TotalCount;
			this.f_TotalMoney = mMode.F_TotalMoney;
			this.f_AmountMoney = mMode.F_AmountMoney;
			this.f_PrepaidMoney = mMode.F_PrepaidMoney;
			this.f_UseAdvance = mMode.F_UseAdvance;
			this.f_TypeID = mMode.F_TypeID;
			this.f_StateId = mMode.F_StateId;
			this.f_PaymentId = mMode.F_PaymentId;
			this.f_BookOrganId = mMode.F_BookOrganId;
			this.f_BookUser = mMode.F_BookUser;
			this.f_BookDate = mMode.F_BookDate;
			this.f_BookEndDate = mMode.F_BookEndDate;
			this.f_DeliveryId = mMode.F_DeliveryId;
			this.f_SaleOrganId = mMode.F_SaleOrganId;
			this.f_SaleUser = mMode.F_SaleUser;
			this.f_SaleDate = mMode.F_SaleDate;
			this.f_PrintOrganId = mMode.F_PrintOrganId;
			this.f_PrintUser = mMode.F_PrintUser;
			this.f_PrintDate = mMode.F_PrintDate;
			this.f_PringTypeId = mMode.F_PringTypeId;
			// The copy list follows the field declarations in order. A field added to the class
			// but not to this list keeps its initializer default in the copy.
			this.f_InvoiceTitle = mMode.F_InvoiceTitle;
			this.f_InvoiceContentId = mMode.F_InvoiceContentId;
			this.f_Desc = mMode.F_Desc;
			this.f_CName = mMode.F_CName;
			this.f_Phone = mMode.F_Phone;
			this.f_Mobile = mMode.F_Mobile;
			this.f_PostCode = mMode.F_PostCode;
			this.f_Address = mMode.F_Address;
			this.f_Email = mMode.F_Email;
			this.f_ExpressId = mMode.F_ExpressId;
			this.f_ExpressNo = mMode.F_ExpressNo;
			this.f_ExpressMoney = mMode.F_ExpressMoney;
			this.f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
			this.f_BarCode = mMode.F_BarCode;
			this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
			this.f_TicketTypeId = mMode.F_TicketTypeId;
			this.f_Addressee = mMode.F_Addressee;
			this.f_RealMoney = mMode.F_RealMoney;
			this.f_FreeDomInput = mMode.F_FreeDomInput;
			this.f_Source = mMode.F_Source;
			this.f_SourceCode = mMode.F_SourceCode;
			this.f_SourcePercentage = mMode.F_SourcePercentage;
			this.f_SourcePercentageStateID = mMode.F_SourcePercentageStateID;
			this.f_SourcePercentageStateDate = mMode.F_SourcePercentageStateDate;
			this.f_PId = mMode.F_PId;
			this.f_IsUnionTicket = mMode.F_IsUnionTicket;
			this.f_IsSplitPrintUnionTicket = mMode.F_IsSplitPrintUnionTicket;
			this.f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
			this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
			this.f_IsBespeak = mMode.F_IsBespeak;
			this.f_BespeakDate = mMode.F_BespeakDate;
			this.f_TotalSaleMoney = mMode.F_TotalSaleMoney;
			this.f_SaleUserOther = mMode.F_SaleUserOther;
			this.f_OtherSystemId = mMode.F_OtherSystemId;
			this.f_OtherSystemApiUser = mMode.F_OtherSystemApiUser;
			this.f_ClinetLevelName = mMode.F_ClinetLevelName;
			this.f_PayTime = mMode.F_PayTime;
            this.f_Pay_status = mMode.F_Pay_status;
            this.f_Taxpayerno = mMode.F_Taxpayerno;
			this.f_InvoiceAdd = mMode.F_InvoiceAdd;
			this.f_InvoicePhone = mMode.F_InvoicePhone;
			this.f_InvoiceBank = mMode.F_InvoiceBank;
			this.f_InvoiceBankNo = mMode.F_InvoiceBankNo;
			this.f_InvoiceMobile = mMode.F_InvoiceMobile;
			this.f_InvoiceEmail = mMode.F_InvoiceEmail;
			this.f_InvoiceStateId = mMode.F_InvoiceStateId;
			this.f_InvoiceTypeId = mMode.F_InvoiceTypeId;
			this.f_PayUser = mMode.F_PayUser;
			this.f_SubsidyMoney = mMode.F_SubsidyMoney;
			this.f_VoucherMoney = mMode.F_VoucherMoney;

			// The empty list made by the field initializer is dropped and replaced by mMode's own
			// list. Adding or removing an item through either order is seen by both.
			this.orderItemList = mMode.OrderItemList;
		}

		/// <summary>
		/// Converts a Tb_Order by copying the same set of properties by name, then wraps each of
		/// its items in a new Tb_OrderItemApiTwolevel. Unlike the copy constructor, the result owns
		/// its own list, so later adds or removes on either order's list do not affect the other.
		/// </summary>
		public Tb_OrderApiTwolevel(Tb_Order mMode)
		{
			this.f_Id = mMode.F_Id;
			this.f_OrderNo = mMode.F_OrderNo;
			this.f_PrjPlayId = mMode.F_PrjPlayId;
			this.f_SalePolicyId = mMode.F_SalePolicyId;
			this.f_SaleTypeId = mMode.F_SaleTypeId;
			this.f_IsMix = mMode.F_IsMix;
			this.f_SaleStateId = mMode.F_SaleStateId;
			this.f_Discount = mMode.F_Discount;
			this.f_ClinetUser = mMode.F_ClinetUser;
			this.f_ClinetLevelId = mMode.F_ClinetLevelId;
			this.f_ClinetName = mMode.F_ClinetName;
			this.f_CardType = mMode.F_CardType;
			this.f_CardNumber = mMode.F_CardNumber;
			this.f_TotalCount = mMode.F_TotalCount;
			this.f_TotalMoney = mMode.F_TotalMoney;
			this.f_AmountMoney = mMode.F_AmountMoney;
			this.f_PrepaidMoney = mMode.F_PrepaidMoney;
			this.f_UseAdvance = mMode.F_UseAdvance;
			this.f_TypeID = mMode.F_TypeID;
			this.f_StateId = mMode.F_StateId;
			this.f_PaymentId = mMode.F_PaymentId;
			this.f_BookOrganId = mMode.F_BookOrganId;
			this.f_BookUser = mMode.F_BookUser;
			this.f_BookDate = mMode.F_BookDate;
			this.f_BookEndDate = mMode.F_BookEndDate;
			this.f_DeliveryId = mMode.F_DeliveryId;
			this.f_SaleOrganId = mMode.F_SaleOrganId;
			this.f_SaleUser = mMode.F_SaleUser;
			this.f_SaleDate = mMode.F_SaleDate;
			this.f_PrintOrganId = mMode.F_PrintOrganId;
			this.f_PrintUser = mMode.F_PrintUser;
			this.f_PrintDate = mMode.F_PrintDate;
			this.f_PringTypeId = mMode.F_PringTypeId;
			this.f_InvoiceTitle = mMode.F_InvoiceTitle;
			this.f_InvoiceContentId = mMode.F_InvoiceContentId;
			this.f_Desc = mMode.F_Desc;
			this.f_CName = mMode.F_CName;
			this.f_Phone = mMode.F_Phone;
			this.f_Mobile = mMode.F_Mobile;
			this.f_PostCode = mMode.F_PostCode;
			this.f_Address = mMode.F_Address;
			this.f_Email = mMode.F_Email;
			this.f_ExpressId = mMode.F_ExpressId;
			this.f_ExpressNo = mMode.F_ExpressNo;
			this.f_ExpressMoney = mMode.F_ExpressMoney;
			this.f_ClientPhysicalMediaId = mMode.F_ClientPhysicalMediaId;
			this.f_BarCode = mMode.F_BarCode;
			this.f_TwoDimensionalCode = mMode.F_TwoDimensionalCode;
			this.f_TicketTypeId = mMode.F_TicketTypeId;
			this.f_Addressee = mMode.F_Addressee;
			this.f_RealMoney = mMode.F_RealMoney;
			this.f_FreeDomInput = mMode.F_FreeDomInput;
			this.f_Source = mMode.F_Source;
			this.f_SourceCode = mMode.F_SourceCode;
			this.f_SourcePercentage = mMode.F_SourcePercentage;
			this.f_SourcePercentageStateID = mMode.F_SourcePercentageStateID;
			this.f_SourcePercentageStateDate = mMode.F_SourcePercentageStateDate;
			this.f_PId = mMode.F_PId;
			this.f_IsUnionTicket = mMode.F_IsUnionTicket;
			this.f_IsSplitPrintUnionTicket = mMode.F_IsSplitPrintUnionTicket;
			this.f_IsUnionAtuoAccounts = mMode.F_IsUnionAtuoAccounts;
			this.f_PrjPlayFaceId = mMode.F_PrjPlayFaceId;
			this.f_IsBespeak = mMode.F_IsBespeak;
			this.f_BespeakDate = mMode.F_BespeakDate;
			this.f_TotalSaleMoney = mMode.F_TotalSaleMoney;
			this.f_SaleUserOther = mMode.F_SaleUserOther;
			this.f_OtherSystemId = mMode.F_OtherSystemId;
			this.f_OtherSystemApiUser = mMode.F_OtherSystemApiUser;
			this.f_ClinetLevelName = mMode.F_ClinetLevelName;
			// Dates are copied as they are, so a source date that was never set carries the
			// source's construction time, not this instance's.
			this.f_PayTime = mMode.F_PayTime;
			this.f_Pay_status = mMode.F_Pay_status;
			this.f_Taxpayerno = mMode.F_Taxpayerno;
			this.f_InvoiceAdd = mMode.F_InvoiceAdd;
			this.f_InvoicePhone = mMode.F_InvoicePhone;
			this.f_InvoiceBank = mMode.F_InvoiceBank;
			this.f_InvoiceBankNo = mMode.F_InvoiceBankNo;
			this.f_InvoiceMobile = mMode.F_InvoiceMobile;
			this.f_InvoiceEmail = mMode.F_InvoiceEmail;
			this.f_InvoiceStateId = mMode.F_InvoiceStateId;
			this.f_InvoiceTypeId = mMode.F_InvoiceTypeId;
			this.f_PayUser = mMode.F_PayUser;
			this.f_SubsidyMoney = mMode.F_SubsidyMoney;
			this.f_VoucherMoney = mMode.F_VoucherMoney;
			// Appends to the empty list from the field initializer and keeps the source order. An
			// empty source list leaves OrderItemList empty; a source with 3 items gives 3 new
			// wrapper objects in the same order.
			foreach (var item in mMode.OrderItemList)
			{
				var orderItem = new Tb_OrderItemApiTwolevel(item);
				this.orderItemList.Add(orderItem);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public Tb_OrderApiTwolevel
		(
			int f_Id,
			string f_OrderNo,
			int f_PrjPlayId,
			int f_SalePolicyId,
			byte f_SaleTypeId,
			bool f_IsMix,
			byte f_SaleStateId,
			decimal f_Discount,
			string f_ClinetUser,
			int f_ClinetLevelId,
			string f_ClinetName,
			byte f_CardType,
			string f_CardNumber,
			int f_TotalCount,
			decimal f_TotalMoney,
			decimal f_AmountMoney,
			decimal f_PrepaidMoney,
			decimal f_UseAdvance,
			byte f_TypeID,
			byte f_StateId,
			byte f_PaymentId,
			int f_BookOrganId,
			string f_BookUser,
			DateTime f_BookDate,
			DateTime f_BookEndDate,
			byte f_DeliveryId,
			int f_SaleOrganId,
			string f_SaleUser,
			DateTime f_SaleDate,
			int f_PrintOrganId,
			string f_PrintUser,
			DateTime f_PrintDate,
			byte f_PringTypeId,
			string f_InvoiceTitle,
			byte f_InvoiceContentId,
			string f_Desc,
			string f_CName,
			string f_Phone,
			string f_Mobile,
			string f_PostCode,
			string f_Address,
			string f_Email,
			byte f_ExpressId,
			string f_ExpressNo,
			decimal f_ExpressMoney,
			int f_ClientPhysicalMediaId,
			string f_BarCode,
			string f_TwoDimensionalCode,
			byte f_TicketTypeId,
			string f_Addressee,
			decimal f_RealMoney,
			string f_FreeDomInput,
			string f_Source,
			string f_SourceCode,
			decimal f_SourcePercentage,
			byte f_SourcePercentageStateID,
			DateTime f_SourcePercentageStateDate,
			int f_PId,
			bool f_IsUnionTicket,
			bool f_IsSplitPrintUnionTicket,
			bool f_IsUnionAtuoAccounts,
			int f_PrjPlayFaceId,
			bool f_IsBespeak,
			DateTime f_BespeakDate,
			decimal f_TotalSaleMoney,
			string f_SaleUserOther,
			int f_OtherSystemId,
			string f_OtherSystemApiUser,
			string f_ClinetLevelName,
			DateTime f_PayTime,
		    byte f_Pay_status,
			string f_Taxpayerno,
			string f_InvoiceAdd,
			string f_InvoicePhone,
			string f_InvoiceBank,
			string f_InvoiceBankNo,
			string f_InvoiceMobile,
			string f_InvoiceEmail,
			byte f_InvoiceStateId,
			byte f_InvoiceTypeId,
			string f_PayUser,
			decimal f_SubsidyMoney,
			decimal f_VoucherMoney
		)
		{
			// Assigns each parameter to the field of the same name. The parameters shadow the
			// fields, so the this. prefix selects the field. Many neighbouring parameters share a
			// type, so a swapped pair of arguments compiles without error. orderItemList keeps its
			// empty default, and a null string argument replaces the string.Empty default with
			// null.
			this.f_Id = f_Id;
			this.f_OrderNo = f_OrderNo;
			this.f_PrjPlayId = f_PrjPlayId;
			this.f_SalePolicyId = f_SalePolicyId;
			this.f_SaleTypeId = f_SaleTypeId;
			this.f_IsMix = f_IsMix;
			this.f_SaleStateId = f_SaleStateId;
			this.f_Discount = f_Discount;
			this.f_ClinetUser = f_ClinetUser;
			this.f_ClinetLevelId = f_ClinetLevelId;
			this.f_ClinetName = f_ClinetName;
			this.f_CardType = f_CardType;
			this.f_CardNumber = f_CardNumber;
			this.f_TotalCount = f_TotalCount;
			this.f_TotalMoney = f_TotalMoney;
			this.f_AmountMoney = f_AmountMoney;
			this.f_PrepaidMoney = f_PrepaidMoney;
			this.f_UseAdvance = f_UseAdvance;
			this.f_TypeID = f_TypeID;
			this.f_StateId = f_StateId;
			this.f_PaymentId = f_PaymentId;
			this.f_BookOrganId = f_BookOrganId;
			this.f_BookUser = f_BookUser;
			this.f_BookDate = f_BookDate;
			this.f_BookEndDate = f_BookEndDate;
			this.f_DeliveryId = f_DeliveryId;
			this.f_SaleOrganId = f_SaleOrganId;
			this.f_SaleUser = f_SaleUser;
			this.f_SaleDate = f_SaleDate;
			this.f_PrintOrganId = f_PrintOrganId;
			this.f_PrintUser = f_PrintUser;
			this.f_PrintDate = f_PrintDate;
			this.f_PringTypeId = f_PringTypeId;
			this.f_InvoiceTitle = f_InvoiceTitle;
			this.f_InvoiceContentId = f_InvoiceContentId;
			this.f_Desc = f_Desc;
			this.f_CName = f_CName;
			this.f_Phone = f_Phone;
			this.f_Mobile = f_Mobile;
			this.f_PostCode = f_PostCode;
			this.f_Address = f_Address;
			this.f_Email = f_Email;
			this.f_ExpressId = f_ExpressId;
			this.f_ExpressNo = f_ExpressNo;
			this.f_ExpressMoney = f_ExpressMoney;
			this.f_ClientPhysicalMediaId = f_ClientPhysicalMediaId;
			this.f_BarCode = f_BarCode;
			this.f_TwoDimensionalCode = f_TwoDimensionalCode;
			this.f_TicketTypeId = f_TicketTypeId;
			this.f_Addressee = f_Addressee;
			this.f_RealMoney = f_RealMoney;
			this.f_FreeDomInput = f_FreeDomInput;
			this.f_Source = f_Source;
			this.f_SourceCode = f_SourceCode;
			this.f_SourcePercentage = f_SourcePercentage;
			this.f_SourcePercentageStateID = f_SourcePercentageStateID;
			this.f_SourcePercentageStateDate = f_SourcePercentageStateDate;
			this.f_PId = f_PId;
			this.f_IsUnionTicket = f_IsUnionTicket;
			this.f_IsSplitPrintUnionTicket = f_IsSplitPrintUnionTicket;
			this.f_IsUnionAtuoAccounts = f_IsUnionAtuoAccounts;
			this.f_PrjPlayFaceId = f_PrjPlayFaceId;
			this.f_IsBespeak = f_IsBespeak;
			this.f_BespeakDate = f_BespeakDate;
			this.f_TotalSaleMoney = f_TotalSaleMoney;
			this.f_SaleUserOther = f_SaleUserOther;
			this.f_OtherSystemId = f_OtherSystemId;
			this.f_OtherSystemApiUser = f_OtherSystemApiUser;
			this.f_ClinetLevelName = f_ClinetLevelName;
			this.f_PayTime = f_PayTime;
			// Pay status and the invoice fields follow the parameter order. Adding a field means
			// extending both this list and the parameter list at matching positions.
			this.f_Pay_status = f_Pay_status;
			this.f_Taxpayerno = f_Taxpayerno;
			this.f_InvoiceAdd = f_InvoiceAdd;
			this.f_InvoicePhone = f_InvoicePhone;
			this.f_InvoiceBank = f_InvoiceBank;
			this.f_InvoiceBankNo = f_InvoiceBankNo;
			this.f_InvoiceMobile = f_InvoiceMobile;
			this.f_InvoiceEmail = f_InvoiceEmail;
			this.f_InvoiceStateId = f_InvoiceStateId;
			this.f_InvoiceTypeId = f_InvoiceTypeId;
			this.f_PayUser = f_PayUser;
			this.f_SubsidyMoney = f_SubsidyMoney;
			this.f_VoucherMoney = f_VoucherMoney;
		}

		/// <summary>
		/// 通过一条数据行构造
		/// </summary>
		public Tb_OrderApiTwolevel(DataRow dr)
		{
			// Each column is looked up by name through DataRow.IsNull, so a table without one of
			// these column names throws ArgumentException. A null value falls back to 0, false,
			// string.Empty or DateTime.Now. A non-null value is unboxed with a direct cast, which
			// throws InvalidCastException unless the stored type matches exactly.
			this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
			// The (string) cast needs a string column value; a number stored in this column would
			// throw rather than be converted to text.
			this.f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
			this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
			this.f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
			// Convert.ToByte(0) gives a byte zero for the null branch. The other branch unboxes,
			// so the value 11 stored as Int32 fails the (byte) cast even though 11 fits in a byte.
			this.f_SaleTypeId = dr.IsNull("F_SaleTypeId") ? Convert.ToByte(0) : (byte)dr["F_SaleTypeId"];
			// A null column yields false; a non-null value must be a boxed bool, so 0 or 1 stored
			// as an integer throws.
			this.f_IsMix = dr.IsNull("F_IsMix") ? false : (bool)dr["F_IsMix"];
			this.f_SaleStateId = dr.IsNull("F_SaleStateId") ? Convert.ToByte(0) : (byte)dr["F_SaleStateId"];
			// The literal 0 converts implicitly to decimal for the null branch. The non-null
			// branch needs a decimal column, so an amount stored as double throws instead of
			// converting.
			this.f_Discount = dr.IsNull("F_Discount") ? 0 : (decimal)dr["F_Discount"];
			this.f_ClinetUser = dr.IsNull("F_ClinetUser") ? string.Empty : (string)dr["F_ClinetUser"];
			this.f_ClinetLevelId = dr.IsNull("F_ClinetLevelId") ? 0 : (int)dr["F_ClinetLevelId"];
			this.f_ClinetName = dr.IsNull("F_ClinetName") ? string.Empty : (string)dr["F_ClinetName"];
			this.f_CardType = dr.IsNull("F_CardType") ? Convert.ToByte(0) : (byte)dr["F_CardType"];
			this.f_CardNumber = dr.IsNull("F_CardNumber") ? string.Empty : (string)dr["F_CardNumber"];
			this.f_TotalCount = dr.IsNull("F_TotalCount") ? 0 : (int)dr["F_TotalCount"];
			this.f_TotalMoney = dr.IsNull("F_TotalMoney") ? 0 : (decimal)dr["F_TotalMoney"];
			this.f_AmountMoney = dr.IsNull("F_AmountMoney") ? 0 : (decimal)dr["F_AmountMoney"];
			this.f_PrepaidMoney = dr.IsNull("F_PrepaidMoney") ? 0 : (decimal)dr["F_PrepaidMoney"];
			this.f_UseAdvance = dr.IsNull("F_UseAdvance") ? 0 : (decimal)dr["F_UseAdvance"];
			this.f_TypeID = dr.IsNull("F_TypeID") ? Convert.ToByte(0) : (byte)dr["F_TypeID"];
			// A null state column and a stored 0 both give 0 here, so the two cannot be told apart
			// after loading.
			this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
			this.f_PaymentId = dr.IsNull("F_PaymentId") ? Convert.ToByte(0) : (byte)dr["F_PaymentId"];
			this.f_BookOrganId = dr.IsNull("F_BookOrganId") ? 0 : (int)dr["F_BookOrganId"];
			this.f_BookUser = dr.IsNull("F_BookUser") ? string.Empty : (string)dr["F_BookUser"];
			// A null date becomes the moment this line runs, not a fixed marker. Two rows with
			// null dates read at different times get different values, and a null booking date
			// looks like a real one.
			this.f_BookDate = dr.IsNull("F_BookDate") ? DateTime.Now : (DateTime)dr["F_BookDate"];
			this.f_BookEndDate = dr.IsNull("F_BookEndDate") ? DateTime.Now : (DateTime)dr["F_BookEndDate"];
			this.f_DeliveryId = dr.IsNull("F_DeliveryId") ? Convert.ToByte(0) : (byte)dr["F_DeliveryId"];
			this.f_SaleOrganId = dr.IsNull("F_SaleOrganId") ? 0 : (int)dr["F_SaleOrganId"];
			this.f_SaleUser = dr.IsNull("F_SaleUser") ? string.Empty : (string)dr["F_SaleUser"];
			this.f_SaleDate = dr.IsNull("F_SaleDate") ? DateTime.Now : (DateTime)dr["F_SaleDate"];
			this.f_PrintOrganId = dr.IsNull("F_PrintOrganId") ? 0 : (int)dr["F_PrintOrganId"];
			this.f_PrintUser = dr.IsNull("F_PrintUser") ? string.Empty : (string)dr["F_PrintUser"];
			this.f_PrintDate = dr.IsNull("F_PrintDate") ? DateTime.Now : (DateTime)dr["F_PrintDate"];
			this.f_PringTypeId = dr.IsNull("F_PringTypeId") ? Convert.ToByte(0) : (byte)dr["F_PringTypeId"];
			this.f_InvoiceTitle = dr.IsNull("F_InvoiceTitle") ? string.Empty : (string)dr["F_InvoiceTitle"];
			this.f_InvoiceContentId = dr.IsNull("F_InvoiceContentId") ? Convert.ToByte(0) : (byte)dr["F_InvoiceContentId"];
			this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
			this.f_CName = dr.IsNull("F_CName") ? string.Empty : (string)dr["F_CName"];
			this.f_Phone = dr.IsNull("F_Phone") ? string.Empty : (string)dr["F_Phone"];
			this.f_Mobile = dr.IsNull("F_Mobile") ? string.Empty : (string)dr["F_Mobile"];
			this.f_PostCode = dr.IsNull("F_PostCode") ? string.Empty : (string)dr["F_PostCode"];
			this.f_Address = dr.IsNull("F_Address") ? string.Empty : (string)dr["F_Address"];
			this.f_Email = dr.IsNull("F_Email") ? string.Empty : (string)dr["F_Email"];
			this.f_ExpressId = dr.IsNull("F_ExpressId") ? Convert.ToByte(0) : (byte)dr["F_ExpressId"];
			this.f_ExpressNo = dr.IsNull("F_ExpressNo") ? string.Empty : (string)dr["F_ExpressNo"];
			this.f_ExpressMoney = dr.IsNull("F_ExpressMoney") ? 0 : (decimal)dr["F_ExpressMoney"];
			// This column is unboxed as int, not byte, matching the property's type.
			this.f_ClientPhysicalMediaId = dr.IsNull("F_ClientPhysicalMediaId") ? 0 : (int)dr["F_ClientPhysicalMediaId"];
			this.f_BarCode = dr.IsNull("F_BarCode") ? string.Empty : (string)dr["F_BarCode"];
			this.f_TwoDimensionalCode = dr.IsNull("F_TwoDimensionalCode") ? string.Empty : (string)dr["F_TwoDimensionalCode"];
			this.f_TicketTypeId = dr.IsNull("F_TicketTypeId") ? Convert.ToByte(0) : (byte)dr["F_TicketTypeId"];
			this.f_Addressee = dr.IsNull("F_Addressee") ? string.Empty : (string)dr["F_Addressee"];
			this.f_RealMoney = dr.IsNull("F_RealMoney") ? 0 : (decimal)dr["F_RealMoney"];
			this.f_FreeDomInput = dr.IsNull("F_FreeDomInput") ? string.Empty : (string)dr["F_FreeDomInput"];
			this.f_Source = dr.IsNull("F_Source") ? string.Empty : (string)dr["F_Source"];
			this.f_SourceCode = dr.IsNull("F_SourceCode") ? string.Empty : (string)dr["F_SourceCode"];
			this.f_SourcePercentage = dr.IsNull("F_SourcePercentage") ? 0 : (decimal)dr["F_SourcePercentage"];
			this.f_SourcePercentageStateID = dr.IsNull("F_SourcePercentageStateID") ? Convert.ToByte(0) : (byte)dr["F_SourcePercentageStateID"];
			this.f_SourcePercentageStateDate = dr.IsNull("F_SourcePercentageStateDate") ? DateTime.Now : (DateTime)dr["F_SourcePercentageStateDate"];
			// A null parent column gives 0, the same value as an order with no parent assigned.
			this.f_PId = dr.IsNull("F_PId") ? 0 : (int)dr["F_PId"];
			this.f_IsUnionTicket = dr.IsNull("F_IsUnionTicket") ? false : (bool)dr["F_IsUnionTicket"];
			this.f_IsSplitPrintUnionTicket = dr.IsNull("F_IsSplitPrintUnionTicket") ? false : (bool)dr["F_IsSplitPrintUnionTicket"];
			this.f_IsUnionAtuoAccounts = dr.IsNull("F_IsUnionAtuoAccounts") ? false : (bool)dr["F_IsUnionAtuoAccounts"];
			this.f_PrjPlayFaceId = dr.IsNull("F_PrjPlayFaceId") ? 0 : (int)dr["F_PrjPlayFaceId"];
			this.f_IsBespeak = dr.IsNull("F_IsBespeak") ? false : (bool)dr["F_IsBespeak"];
			// A null bespeak date becomes the load time even when F_IsBespeak came out false on
			// the line above.
			this.f_BespeakDate = dr.IsNull("F_BespeakDate") ? DateTime.Now : (DateTime)dr["F_BespeakDate"];
			this.f_TotalSaleMoney = dr.IsNull("F_TotalSaleMoney") ? 0 : (decimal)dr["F_TotalSaleMoney"];
			this.f_SaleUserOther = dr.IsNull("F_SaleUserOther") ? string.Empty : (string)dr["F_SaleUserOther"];
			this.f_OtherSystemId = dr.IsNull("F_OtherSystemId") ? 0 : (int)dr["F_OtherSystemId"];
			this.f_OtherSystemApiUser = dr.IsNull("F_OtherSystemApiUser") ? string.Empty : (string)dr["F_OtherSystemApiUser"];
			this.f_ClinetLevelName = dr.IsNull("F_ClinetLevelName") ? string.Empty : (string)dr["F_ClinetLevelName"];
			this.f_PayTime = dr.IsNull("F_PayTime") ? DateTime.Now : (DateTime)dr["F_PayTime"];
			this.f_Pay_status = dr.IsNull("F_Pay_status") ? Convert.ToByte(0) : (byte)dr["F_Pay_status"];
			this.f_Taxpayerno = dr.IsNull("F_Taxpayerno") ? string.Empty : (string)dr["F_Taxpayerno"];
			this.f_InvoiceAdd = dr.IsNull("F_InvoiceAdd") ? string.Empty : (string)dr["F_InvoiceAdd"];
			this.f_InvoicePhone = dr.IsNull("F_InvoicePhone") ? string.Empty : (string)dr["F_InvoicePhone"];
			this.f_InvoiceBank = dr.IsNull("F_InvoiceBank") ? string.Empty : (string)dr["F_InvoiceBank"];
			this.f_InvoiceBankNo = dr.IsNull("F_InvoiceBankNo") ? string.Empty : (string)dr["F_InvoiceBankNo"];
			this.f_InvoiceMobile = dr.IsNull("F_InvoiceMobile") ? string.Empty : (string)dr["F_InvoiceMobile"];
			this.f_InvoiceEmail = dr.IsNull("F_InvoiceEmail") ? string.Empty : (string)dr["F_InvoiceEmail"];
			this.f_InvoiceStateId = dr.IsNull("F_InvoiceStateId") ? Convert.ToByte(0) : (byte)dr["F_InvoiceStateId"];
			this.f_InvoiceTypeId = dr.IsNull("F_InvoiceTypeId") ? Convert.ToByte(0) : (byte)dr["F_InvoiceTypeId"];
			this.f_PayUser = dr.IsNull("F_PayUser") ? string.Empty : (string)dr["F_PayUser"];
			this.f_SubsidyMoney = dr.IsNull("F_SubsidyMoney") ? 0 : (decimal)dr["F_SubsidyMoney"];
			// The row supplies only the entity columns. OrderItemList stays the empty list from
			// its initializer and saveListState stays 0 until a caller sets them.
			this.f_VoucherMoney = dr.IsNull("F_VoucherMoney") ? 0 : (decimal)dr["F_VoucherMoney"];
		}
		#endregion

		#region 方法

		/// <summary>
		/// 返回字符串信息
		/// </summary>
		public override string ToString()
        {
            // Shows only the ID, so an order with F_Id 42 prints as "id:42"; the order number and
            // all other fields are left out.
            return string.Format("id:{0}", F_Id);
        }

        /// <summary>
        /// Compares F_Id alone, so two instances with F_Id 7 are equal even if their order numbers
        /// and amounts differ, and two new instances both at the default 0 are equal. Generic
        /// collections reach this overload through EqualityComparer&lt;T&gt;.Default;
        /// Equals(object) is inherited unchanged and compares references.
        /// </summary>
        public bool Equals(Tb_OrderApiTwolevel other)
        {
            bool isEquatable = false;
            // The result starts false and turns true only when the IDs match; no other field is
            // consulted.
            if (F_Id == other.F_Id)
            {
                isEquatable = true;
            }
            return isEquatable;
        }

        /// <summary>
        /// Hashes F_Id, matching Equals so equal orders share a hash. Because F_Id has a public
        /// setter, changing it while the order is a key in a Dictionary or HashSet leaves the entry
        /// under the old hash, where lookups no longer find it.
        /// </summary>
        public override int GetHashCode()
        {
            return F_Id.GetHashCode();
        }

        #endregion

    }

}
