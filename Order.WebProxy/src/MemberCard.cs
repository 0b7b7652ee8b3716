/*
 * Defines four data-carrying classes: WebMemberCard, WebMemberCardType, WebMemberCardBuyLimitInfo
 * and SelectedSeatSaleWebPolicyConfig. Each keeps its values in private fields behind get/set
 * properties that store and return the value unchanged, with no validation, so callers may fill
 * the properties in any order. Beyond plain storage there are two behaviours. The constructors set
 * every DateTime field to 1970-01-01 instead of DateTime.MinValue, and the read-only isLastUnused
 * property derives a yes/no answer from the buy-limit counts each time it is read. None of the
 * classes references another, so any link between their ids is kept only by the code that fills
 * them.
 */
using System;
using PrjPlay.Model;
using System.Collections.Generic;
using Web.PrjPlay.Model;
namespace Order.WebProxy
{
    /// <summary>
    /// A flat record of one card's values: ids, text fields, decimal amounts, integer counters, a
    /// lock flag and three dates. Strings start as null, numbers as 0 and the bool as false until
    /// set; the constructor changes only the dates.
    /// </summary>
    public class WebMemberCard
    {
        /// <summary>
        /// cardLimitQuota and theRestCanBuyCount are plain ints with no link to each other or to
        /// any other field. Nothing here recomputes one from the other, so the caller must set
        /// both.
        /// </summary>
        int cardLimitQuota;
        /// <summary>
        /// The string identifiers f_BarCode, f_CardNumber, f_PhysicalCardNum, f_TwoDimensionalCode
        /// and f_VirtuallCardNum have no format, length or uniqueness check. Each starts as null.
        /// </summary>
        string f_BarCode;
        /// <summary>
        /// f_BirthDay is a string, not a DateTime, so its format is whatever the filler wrote. It
        /// gets no 1970 default from the constructor and starts as null.
        /// </summary>
        string f_BirthDay;
        string f_CardNumber;
        /// <summary>
        /// Decimal amounts such as f_CardOverDraft, f_CurrentMoney, f_Deposit and
        /// f_TotalConsumeMoney have no sign or range check. A negative or very large value is kept
        /// exactly as assigned.
        /// </summary>
        decimal f_CardOverDraft;
        /// <summary>
        /// f_CardPwd is an ordinary string field that F_CardPwd returns as-is; nothing in this
        /// class masks or transforms it.
        /// </summary>
        string f_CardPwd;
        int f_CardTypeId;
        int f_ConsumeCount;
        /// <summary>
        /// f_CreateDate, f_EndDate and f_RecycleTime are the three DateTime fields. The constructor
        /// sets all of them to 1970-01-01, so a date the caller never assigns reads as that value
        /// rather than DateTime.MinValue.
        /// </summary>
        DateTime f_CreateDate;
        string f_CreateMan;
        decimal f_CurrentConsumeMoney;
        int f_CurrentCount;
        decimal f_CurrentMoney;
        decimal f_Deposit;
        string f_Desc;
        decimal f_DiscountMoney;
        string f_Email;
        DateTime f_EndDate;
        int f_Id;
        int f_Integral;
        /// <summary>
        /// f_IsLock is a bool, while f_IsPrimaryCard is an int and can therefore hold any integer.
        /// Code testing f_IsPrimaryCard must compare it against numbers rather than treat it as
        /// true/false.
        /// </summary>
        bool f_IsLock;
        int f_IsPrimaryCard;
        string f_MemberCardTypeDesc;
        int f_MemberId;
        string f_MemberMobile;
        string f_OpenId;
        int f_OrgId;
        string f_PhysicalCardNum;
        int f_Pid;
        int f_PrePaidCardType;
        string f_PrePaidCardTypeDesc;
        string f_RealName;
        DateTime f_RecycleTime;
        string f_School;
        /// <summary>
        /// f_Source/f_SourceDesc, f_Status/f_StatusDesc and f_PrePaidCardType/f_PrePaidCardTypeDesc
        /// are each a number paired with a text field. They are independent: setting the number
        /// never updates the text, and the reverse is also true.
        /// </summary>
        int f_Source;
        string f_SourceDesc;
        int f_Status;
        string f_StatusDesc;
        string f_StudentId;
        decimal f_TotalConsumeMoney;
        string f_TwoDimensionalCode;
        string f_VirtuallCardNum;
        int theRestCanBuyCount;

        /// <summary>
        /// Pass-through accessor: the getter returns the field and the setter stores the value with
        /// no check. Every property in this file except isLastUnused follows this same shape.
        /// </summary>
        public int CardLimitQuota
        {
            get
            {
                return this.cardLimitQuota;
            }
            set
            {
                this.cardLimitQuota = value;
            }
        }

        public string F_BarCode
        {
            get
            {
                return this.f_BarCode;
            }
            set
            {
                this.f_BarCode = value;
            }
        }

        public string F_BirthDay
        {
            get
            {
                return this.f_BirthDay;
            }
            set
            {
                this.f_BirthDay = value;
            }
        }

        public string F_CardNumber
        {
            get
            {
                return this.f_CardNumber;
            }
            set
            {
                this.f_CardNumber = value;
            }
        }

        public decimal F_CardOverDraft
        {
            get
            {
                return this.f_CardOverDraft;
            }
            set
            {
                this.f_CardOverDraft = value;
            }
        }

        public string F_CardPwd
        {
            get
            {
                return this.f_CardPwd;
            }
            set
            {
                this.f_CardPwd = value;
            }
        }

        public int F_CardTypeId
        {
            get
            {
                return this.f_CardTypeId;
            }
            set
            {
                this.f_CardTypeId = value;
            }
        }

        public int F_ConsumeCount
        {
            get
            {
                return this.f_ConsumeCount;
            }
            set
            {
                this.f_ConsumeCount = value;
            }
        }

        public DateTime F_CreateDate
        {
            get
            {
                return this.f_CreateDate;
            }
            set
            {
                this.f_CreateDate = value;
            }
        }

        public string F_CreateMan
        {
            get
            {
                return this.f_CreateMan;
            }
            set
            {
                this.f_CreateMan = value;
            }
        }

        public decimal F_CurrentConsumeMoney
        {
            get
            {
                return this.f_CurrentConsumeMoney;
            }
            set
            {
                this.f_CurrentConsumeMoney = value;
            }
        }

        public int F_CurrentCount
        {
            get
            {
                return this.f_CurrentCount;
            }
            set
            {
                this.f_CurrentCount = value;
            }
        }

        public decimal F_CurrentMoney
        {
            get
            {
                return this.f_CurrentMoney;
            }
            set
            {
                this.f_CurrentMoney = value;
            }
        }

        public decimal F_Deposit
        {
            get
            {
                return this.f_Deposit;
            }
            set
            {
                this.f_Deposit = value;
            }
        }

        public string F_Desc
        {
            get
            {
                return this.f_Desc;
            }
            set
            {
                this.f_Desc = value;
            }
        }

        public decimal F_DiscountMoney
        {
            get
            {
                return this.f_DiscountMoney;
            }
            set
            {
                this.f_DiscountMoney = value;
            }
        }

        public string F_Email
        {
            get
            {
                return this.f_Email;
            }
            set
            {
                this.f_Email = value;
            }
        }

        public DateTime F_EndDate
        {
            get
            {
                return this.f_EndDate;
            }
            set
            {
                this.f_EndDate = value;
            }
        }

        public int F_Id
        {
            get
            {
                return this.f_Id;
            }
            set
            {
                this.f_Id = value;
            }
        }

        public int F_Integral
        {
            get
            {
                return this.f_Integral;
            }
            set
            {
                this.f_Integral = value;
            }
        }

        public bool F_IsLock
        {
            get
            {
                return this.f_IsLock;
            }
            set
            {
                this.f_IsLock = value;
            }
        }

        public int F_IsPrimaryCard
        {
            get
            {
                return this.f_IsPrimaryCard;
            }
            set
            {
                this.f_IsPrimaryCard = value;
            }
        }

        public string F_MemberCardTypeDesc
        {
            get
            {
                return this.f_MemberCardTypeDesc;
            }
            set
            {
                this.f_MemberCardTypeDesc = value;
            }
        }

        public int F_MemberId
        {
            get
            {
                return this.f_MemberId;
            }
            set
            {
                this.f_MemberId = value;
            }
        }

        public string F_MemberMobile
        {
            get
            {
                return this.f_MemberMobile;
            }
            set
            {
                this.f_MemberMobile = value;
            }
        }

        public string F_OpenId
        {
            get
            {
                return this.f_OpenId;
            }
            set
            {
                this.f_OpenId = value;
            }
        }

        public int F_OrgId
        {
            get
            {
                return this.f_OrgId;
            }
            set
            {
                this.f_OrgId = value;
            }
        }

        public string F_PhysicalCardNum
        {
            get
            {
                return this.f_PhysicalCardNum;
            }
            set
            {
                this.f_PhysicalCardNum = value;
            }
        }

        public int F_Pid
        {
            get
            {
                return this.f_Pid;
            }
            set
            {
                this.f_Pid = value;
            }
        }

        public int F_PrePaidCardType
        {
            get
            {
                return this.f_PrePaidCardType;
            }
            set
            {
                this.f_PrePaidCardType = value;
            }
        }

        public string F_PrePaidCardTypeDesc
        {
            get
            {
                return this.f_PrePaidCardTypeDesc;
            }
            set
            {
                this.f_PrePaidCardTypeDesc = value;
            }
        }

        public string F_RealName
        {
            get
            {
                return this.f_RealName;
            }
            set
            {
                this.f_RealName = value;
            }
        }

        public DateTime F_RecycleTime
        {
            get
            {
                return this.f_RecycleTime;
            }
            set
            {
                this.f_RecycleTime = value;
            }
        }

        public string F_School
        {
            get
            {
                return this.f_School;
            }
            set
            {
                this.f_School = value;
            }
        }

        public int F_Source
        {
            get
            {
                return this.f_Source;
            }
            set
            {
                this.f_Source = value;
            }
        }

        public string F_SourceDesc
        {
            get
            {
                return this.f_SourceDesc;
            }
            set
            {
                this.f_SourceDesc = value;
            }
        }

        public int F_Status
        {
            get
            {
                return this.f_Status;
            }
            set
            {
                this.f_Status = value;
            }
        }

        public string F_StatusDesc
        {
            get
            {
                return this.f_StatusDesc;
            }
            set
            {
                this.f_StatusDesc = value;
            }
        }

        public string F_StudentId
        {
            get
            {
                return this.f_StudentId;
            }
            set
            {
                this.f_StudentId = value;
            }
        }

        public decimal F_TotalConsumeMoney
        {
            get
            {
                return this.f_TotalConsumeMoney;
            }
            set
            {
                this.f_TotalConsumeMoney = value;
            }
        }

        public string F_TwoDimensionalCode
        {
            get
            {
                return this.f_TwoDimensionalCode;
            }
            set
            {
                this.f_TwoDimensionalCode = value;
            }
        }

        /// <summary>
        /// The name is spelled as it stands, so any code or data that binds to members by name must
        /// use this exact spelling.
        /// </summary>
        public string F_VirtuallCardNum
        {
            get
            {
                return this.f_VirtuallCardNum;
            }
            set
            {
                this.f_VirtuallCardNum = value;
            }
        }

        public int TheRestCanBuyCount
        {
            get
            {
                return this.theRestCanBuyCount;
            }
            set
            {
                this.theRestCanBuyCount = value;
            }
        }

        /// <summary>
        /// Gives the three dates a fixed starting value so a new card never carries
        /// DateTime.MinValue. Every other field keeps its language default (null, 0, 0m or false).
        /// </summary>
        public WebMemberCard()
        {
            // The string is parsed once, and the same value is then copied into each date field.
            // DateTime is a value type, so assigning one of these fields later leaves the other
            // two unchanged.
            DateTime time = DateTime.Parse("1970-1-1");
            // The assignments go through the public setters, which store the value directly, so
            // their order has no effect.
            this.F_EndDate = time;
            this.F_CreateDate = time;
            this.F_RecycleTime = time;
        }
    }

    /// <summary>
    /// A flat record of one card type's settings: ids, names and descriptions, decimal prices,
    /// integer ratios and counts, two bool flags and two dates. As in WebMemberCard, nothing is
    /// validated or derived.
    /// </summary>
    public class WebMemberCardType
    {
        /// <summary>
        /// controlVewDisplay is a string that starts as null; nothing in this class fills it or
        /// reads it except its own property.
        /// </summary>
        string controlVewDisplay;
        int externalId;
        int f_ActiveCardWay;
        string f_ActiveCardWayDesc;
        decimal f_CardDeposit;
        decimal f_CardMoney;
        int f_Count;
        DateTime f_CreateDate;
        string f_CreateMan;
        int f_DayOfTimes;
        string f_Desc;
        /// <summary>
        /// f_DiscountRatio and f_IntegralRatio are ints, so any ratio they carry is a whole number.
        /// This class fixes no scale for them, and no check rejects zero or negative values.
        /// </summary>
        int f_DiscountRatio;
        DateTime f_EndTime;
        int f_Extend;
        /// <summary>
        /// f_ForceVipCardPay is an int, not a bool like f_IsOnlineHandle and f_IsSuperDiscount. It
        /// starts at 0, while those two start as false.
        /// </summary>
        int f_ForceVipCardPay;
        int f_Id;
        int f_InsideChipType;
        int f_IntegralRatio;
        int f_IntegralWay;
        string f_IntegralWayDesc;
        bool f_IsOnlineHandle;
        bool f_IsSuperDiscount;
        string f_Name;
        int f_Order;
        int f_OrgId;
        string f_Photo;
        int f_PrePaidCardType;
        string f_PrePaidCardTypeDesc;
        /// <summary>
        /// f_Price, f_CardMoney and f_CardDeposit are separate decimals, and none is derived from
        /// another inside this class.
        /// </summary>
        decimal f_Price;
        int f_RelayWay;
        string f_RelayWayDesc;
        int f_SpecialCardTypeId;
        int f_Status;
        /// <summary>
        /// f_ValidDays and f_EndTime are independent: setting a number of days does not move
        /// f_EndTime, which stays at 1970-01-01 until it is assigned.
        /// </summary>
        int f_ValidDays;
        /// <summary>
        /// limitNum and limitTypeId are plain ints with no check linking them or tying them to the
        /// buy-limit class below.
        /// </summary>
        int limitNum;
        int limitTypeId;

        public string ControlVewDisplay
        {
            get
            {
                return this.controlVewDisplay;
            }
            set
            {
                this.controlVewDisplay = value;
            }
        }

        public int ExternalId
        {
            get
            {
                return this.externalId;
            }
            set
            {
                this.externalId = value;
            }
        }

        public int F_ActiveCardWay
        {
            get
            {
                return this.f_ActiveCardWay;
            }
            set
            {
                this.f_ActiveCardWay = value;
            }
        }

        public string F_ActiveCardWayDesc
        {
            get
            {
                return this.f_ActiveCardWayDesc;
            }
            set
            {
                this.f_ActiveCardWayDesc = value;
            }
        }

        public decimal F_CardDeposit
        {
            get
            {
                return this.f_CardDeposit;
            }
            set
            {
                this.f_CardDeposit = value;
            }
        }

        public decimal F_CardMoney
        {
            get
            {
                return this.f_CardMoney;
            }
            set
            {
                this.f_CardMoney = value;
            }
        }

        public int F_Count
        {
            get
            {
                return this.f_Count;
            }
            set
            {
                this.f_Count = value;
            }
        }

        public DateTime F_CreateDate
        {
            get
            {
                return this.f_CreateDate;
            }
            set
            {
                this.f_CreateDate = value;
            }
        }

        public string F_CreateMan
        {
            get
            {
                return this.f_CreateMan;
            }
            set
            {
                this.f_CreateMan = value;
            }
        }

        public int F_DayOfTimes
        {
            get
            {
                return this.f_DayOfTimes;
            }
            set
            {
                this.f_DayOfTimes = value;
            }
        }

        public string F_Desc
        {
            get
            {
                return this.f_Desc;
            }
            set
            {
                this.f_Desc = value;
            }
        }

        public int F_DiscountRatio
        {
            get
            {
                return this.f_DiscountRatio;
            }
            set
            {
                this.f_DiscountRatio = value;
            }
        }

        public DateTime F_EndTime
        {
            get
            {
                return this.f_EndTime;
            }
            set
            {
                this.f_EndTime = value;
            }
        }

        public int F_Extend
        {
            get
            {
                return this.f_Extend;
            }
            set
            {
                this.f_Extend = value;
            }
        }

        public int F_ForceVipCardPay
        {
            get
            {
                return this.f_ForceVipCardPay;
            }
            set
            {
                this.f_ForceVipCardPay = value;
            }
        }

        public int F_Id
        {
            get
            {
                return this.f_Id;
            }
            set
            {
                this.f_Id = value;
            }
        }

        public int F_InsideChipType
        {
            get
            {
                return this.f_InsideChipType;
            }
            set
            {
                this.f_InsideChipType = value;
            }
        }

        public int F_IntegralRatio
        {
            get
            {
                return this.f_IntegralRatio;
            }
            set
            {
                this.f_IntegralRatio = value;
            }
        }

        public int F_IntegralWay
        {
            get
            {
                return this.f_IntegralWay;
            }
            set
            {
                this.f_IntegralWay = value;
            }
        }

        public string F_IntegralWayDesc
        {
            get
            {
                return this.f_IntegralWayDesc;
            }
            set
            {
                this.f_IntegralWayDesc = value;
            }
        }

        public bool F_IsOnlineHandle
        {
            get
            {
                return this.f_IsOnlineHandle;
            }
            set
            {
                this.f_IsOnlineHandle = value;
            }
        }

        public bool F_IsSuperDiscount
        {
            get
            {
                return this.f_IsSuperDiscount;
            }
            set
            {
                this.f_IsSuperDiscount = value;
            }
        }

        public string F_Name
        {
            get
            {
                return this.f_Name;
            }
            set
            {
                this.f_Name = value;
            }
        }

        public int F_Order
        {
            get
            {
                return this.f_Order;
            }
            set
            {
                this.f_Order = value;
            }
        }

        public int F_OrgId
        {
            get
            {
                return this.f_OrgId;
            }
            set
            {
                this.f_OrgId = value;
            }
        }

        public string F_Photo
        {
            get
            {
                return this.f_Photo;
            }
            set
            {
                this.f_Photo = value;
            }
        }

        public int F_PrePaidCardType
        {
            get
            {
                return this.f_PrePaidCardType;
            }
            set
            {
                this.f_PrePaidCardType = value;
            }
        }

        public string F_PrePaidCardTypeDesc
        {
            get
            {
                return this.f_PrePaidCardTypeDesc;
            }
            set
            {
                this.f_PrePaidCardTypeDesc = value;
            }
        }

        public decimal F_Price
        {
            get
            {
                return this.f_Price;
            }
            set
            {
                this.f_Price = value;
            }
        }

        public int F_RelayWay
        {
            get
            {
                return this.f_RelayWay;
            }
            set
            {
                this.f_RelayWay = value;
            }
        }

        public string F_RelayWayDesc
        {
            get
            {
                return this.f_RelayWayDesc;
            }
            set
            {
                this.f_RelayWayDesc = value;
            }
        }

        public int F_SpecialCardTypeId
        {
            get
            {
                return this.f_SpecialCardTypeId;
            }
            set
            {
                this.f_SpecialCardTypeId = value;
            }
        }

        public int F_Status
        {
            get
            {
                return this.f_Status;
            }
            set
            {
                this.f_Status = value;
            }
        }

        public int F_ValidDays
        {
            get
            {
                return this.f_ValidDays;
            }
            set
            {
                this.f_ValidDays = value;
            }
        }

        public int LimitNum
        {
            get
            {
                return this.limitNum;
            }
            set
            {
                this.limitNum = value;
            }
        }

        public int LimitTypeId
        {
            get
            {
                return this.limitTypeId;
            }
            set
            {
                this.limitTypeId = value;
            }
        }


        /// <summary>
        /// Sets the two DateTime fields, f_CreateDate and f_EndTime, to 1970-01-01. All other
        /// fields keep their language defaults.
        /// </summary>
        public WebMemberCardType()
        {
            // DateTime.Parse runs on every construction and yields midnight on 1 January 1970 with
            // DateTimeKind.Unspecified. This is the same starting value the other classes here
            // use.
            DateTime time = DateTime.Parse("1970-1-1");
            this.F_CreateDate = time;
            this.F_EndTime = time;
        }
    }

    /// <summary>
    /// Carries one member's limit figures for a card type and the ids prjPlayId, webPrjPlayId and
    /// webTicketId, plus currentUsedCount and currentUsedSeatIdList. From these it derives
    /// isLastUnused. Its property names are lower camel case, unlike the F_ style of the other
    /// classes.
    /// </summary>
    public class WebMemberCardBuyLimitInfo
    {
        int f_MemberId;
        int _cardtypeid;
        string _cardtypeName;
        int _prjPlayId;
        int _webPrjPlayId;
        int _webTicketId;
        /// <summary>
        /// _isOverQuota is stored as given, not computed from _cardQuota and _alreayBuyCount.
        /// isLastUnused reads it only in its first test.
        /// </summary>
        bool _isOverQuota;
        int _cardQuota;
        /// <summary>
        /// _alreayBuyCount is stored but isLastUnused does not read it. Only _lastCount is compared
        /// with _currentUsedCount.
        /// </summary>
        int _alreayBuyCount;
        int _lastCount;
        DateTime _timeout;
        /// <summary>
        /// _currentUsedCount is separate from _currentUsedSeatIdList. The list's Count is never
        /// consulted, so the two can differ unless the caller keeps them in step.
        /// </summary>
        int _currentUsedCount;
        /// <summary>
        /// Starts as null because the constructor creates no list, so reading
        /// currentUsedSeatIdList.Count before a list is assigned throws NullReferenceException. The
        /// setter keeps the caller's list reference, so later changes to that list are visible
        /// through this property.
        /// </summary>
        List<int> _currentUsedSeatIdList;
        public int F_MemberId
        {
            get
            {
                return this.f_MemberId;
            }

            set
            {
                this.f_MemberId = value;
            }
        }

        /// <summary>
        /// The property names here (cardtypeid, prjPlayId, alreayBuyCount and the rest) must be
        /// matched exactly, including case, by any code or data that binds by name.
        /// </summary>
        public int cardtypeid
        {
            get
            {
                return this._cardtypeid;
            }

            set
            {
                this._cardtypeid = value;
            }
        }

        public string cardtypeName
        {
            get
            {
                return this._cardtypeName;
            }

            set
            {
                this._cardtypeName = value;
            }
        }

        public int prjPlayId
        {
            get
            {
                return this._prjPlayId;
            }

            set
            {
                this._prjPlayId = value;
            }
        }

        public int webPrjPlayId
        {
            get
            {
                return this._webPrjPlayId;
            }

            set
            {
                this._webPrjPlayId = value;
            }
        }

        public int webTicketId
        {
            get
            {
                return this._webTicketId;
            }

            set
            {
                this._webTicketId = value;
            }
        }

        public bool isOverQuota
        {
            get
            {
                return this._isOverQuota;
            }

            set
            {
                this._isOverQuota = value;
            }
        }

        public int cardQuota
        {
            get
            {
                return this._cardQuota;
            }

            set
            {
                this._cardQuota = value;
            }
        }

        public int alreayBuyCount
        {
            get
            {
                return this._alreayBuyCount;
            }

            set
            {
                this._alreayBuyCount = value;
            }
        }

        public int lastCount
        {
            get
            {
                return this._lastCount;
            }

            set
            {
                this._lastCount = value;
            }
        }

        /// <summary>
        /// The constructor initialises timeout to 1970-01-01. Nothing in this class compares it
        /// with the current time.
        /// </summary>
        public DateTime timeout
        {
            get
            {
                return this._timeout;
            }

            set
            {
                this._timeout = value;
            }
        }

        public int currentUsedCount
        {
            get
            {
                return this._currentUsedCount;
            }

            set
            {
                this._currentUsedCount = value;
            }
        }

        public List<int> currentUsedSeatIdList
        {
            get
            {
                return this._currentUsedSeatIdList;
            }

            set
            {
                this._currentUsedSeatIdList = value;
            }
        }

        /// <summary>
        /// Computed on every read, with no setter and no backing field. It is true when isOverQuota
        /// is false and cardQuota is 0, or when lastCount is still above currentUsedCount;
        /// otherwise it is false.
        /// </summary>
        public bool isLastUnused
        {
            get
            {
                // First case: isOverQuota false with cardQuota 0 returns true whatever the counts
                // are; for example, lastCount 0 and currentUsedCount 5 still give true. If
                // isOverQuota is true, a zero cardQuota does not short-circuit, and the count test
                // below decides.
                if (!isOverQuota && cardQuota == 0)
                    return true;
                // Second case uses strict greater-than: lastCount 3 with currentUsedCount 2 gives
                // true, but 2 and 2 give false. Negative counts are not rejected, so lastCount 0
                // with currentUsedCount -1 also gives true.
                if (lastCount > currentUsedCount)
                    return true;
                // Reached, for example, when cardQuota is 5, isOverQuota is false, lastCount is 1
                // and currentUsedCount is 1.
                return false;
            }
        }


        /// <summary>
        /// Only timeout is given a value. Counts start at 0, isOverQuota at false, and cardtypeName
        /// and the list at null, so a fresh instance reports isLastUnused as true through the first
        /// case.
        /// </summary>
        public WebMemberCardBuyLimitInfo()
        {
            DateTime time = DateTime.Parse("1970-1-1");
            this.timeout = time;
        }
    }


    /// <summary>
    /// Holds one seat's policy ids, a member-card type id with its flag, and three decimal amounts.
    /// It has no DateTime fields, so every field starts at its language default.
    /// </summary>
    public class SelectedSeatSaleWebPolicyConfig
    {
        int f_SeatId;
        int f_PolicyId;
        int f_PolicyCodeId;
        /// <summary>
        /// f_MemberCardTypeId and f_IsMemberCardPolicy are stored independently, so a true flag
        /// with a zero type id, or the reverse, is accepted.
        /// </summary>
        int f_MemberCardTypeId;
        bool f_IsMemberCardPolicy;
        /// <summary>
        /// f_FaceMoney, f_PolicySaleMoney and f_PolicyAmountMonye are separate decimals. None is
        /// computed from the others here, so any difference between them is worked out by the
        /// caller.
        /// </summary>
        decimal f_FaceMoney;
        decimal f_PolicySaleMoney;
        decimal f_PolicyAmountMonye;

        public int F_SeatId
        {
            get
            {
                return this.f_SeatId;
            }

            set
            {
                this.f_SeatId = value;
            }
        }

        public int F_PolicyId
        {
            get
            {
                return this.f_PolicyId;
            }

            set
            {
                this.f_PolicyId = value;
            }
        }

        public int F_PolicyCodeId
        {
            get
            {
                return this.f_PolicyCodeId;
            }

            set
            {
                this.f_PolicyCodeId = value;
            }
        }

        public int F_MemberCardTypeId
        {
            get
            {
                return this.f_MemberCardTypeId;
            }

            set
            {
                this.f_MemberCardTypeId = value;
            }
        }

        public bool F_IsMemberCardPolicy
        {
            get
            {
                return this.f_IsMemberCardPolicy;
            }

            set
            {
                this.f_IsMemberCardPolicy = value;
            }
        }

        public decimal F_FaceMoney
        {
            get
            {
                return this.f_FaceMoney;
            }

            set
            {
                this.f_FaceMoney = value;
            }
        }

        public decimal F_PolicySaleMoney
        {
            get
            {
                return this.f_PolicySaleMoney;
            }

            set
            {
                this.f_PolicySaleMoney = value;
            }
        }

        public decimal F_PolicyAmountMonye
        {
            get
            {
                return this.f_PolicyAmountMonye;
            }

            set
            {
                this.f_PolicyAmountMonye = value;
            }
        }



        /// <summary>
        /// Empty constructor: unlike the other three classes there is no date to default, so a new
        /// instance holds 0, 0m and false throughout.
        /// </summary>
        public SelectedSeatSaleWebPolicyConfig()
        {
        }
    }
}
