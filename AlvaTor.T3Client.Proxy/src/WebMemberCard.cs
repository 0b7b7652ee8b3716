/*
 * Holds one member card record as a set of private fields, each read and written only through its
 * own public property, whose setter stores the value as given and whose getter returns it. No
 * property reads or changes any other field, so properties can be set in any order and an instance
 * carries no state beyond its own fields. The empty constructor leaves every field at its C#
 * default: reference strings null, numbers zero, F_IsLock false and each DateTime at
 * DateTime.MinValue. Nothing is checked or converted on the way in or out, so a value set is
 * exactly the value read back.
 */
using System;

namespace AlvaTor.T3Client.Proxy
{
    /// <summary>
    /// 会员卡视图类
    /// </summary>
    public class WebMemberCard
    {
        /// <summary>
        /// Fields are declared in ordinal alphabetical order of their names, and the properties
        /// below follow the same order, one property per field.
        /// </summary>
        private string f_BarCode;                //卡二维码
        private string f_CardNumber;             //卡号
        /// <summary>
        /// Amounts use decimal, so a value such as 0.10 is held exactly rather than rounded as a
        /// double would be; the setter accepts any decimal, negative ones included.
        /// </summary>
        private decimal f_CardOverDraft;         //信用卡透支额度
        private string f_CardPwd;                //密码
        private int f_CardTypeId;                //会员卡类型
        private int f_ConsumeCount;              //消费次数
        /// <summary>
        /// F_CreateDate, F_EndDate and F_RecycleTime are non-nullable DateTime, so an unset date
        /// reads back as DateTime.MinValue, never null; code testing for a missing date has to
        /// compare against that value.
        /// </summary>
        private DateTime f_CreateDate;           //建档时间
        private string f_CreateMan;              //建档人
        private decimal f_CurrentConsumeMoney;   //可消费余额
        private int f_CurrentCount;              //剩余次数
        private decimal f_CurrentMoney;          //可用余额
        private decimal f_Deposit;               //持卡人押金
        private string f_Desc;                   //描述
        private decimal f_DiscountMoney;         //总送款额（赠送）
        private string f_Email;                  //电子邮箱
        private DateTime f_EndDate;              //卡失效时间
        private int f_Id;                        //ID
        private int f_Integral;                  //会员卡积分
        /// <summary>
        /// F_IsLock is the only bool field here and starts as false until set.
        /// </summary>
        private bool f_IsLock;                   //是否已锁定（待升级冻结）
        /// <summary>
        /// F_IsPrimaryCard is an int, not a bool, so any integer can be stored; this class gives no
        /// meaning to particular values and does not restrict them to two.
        /// </summary>
        private int f_IsPrimaryCard;             //是否主卡
        private string f_MemberCardTypeDesc;     //卡类型
        private int f_MemberId;                  //会员ID
        private string f_MemberMobile;           //持卡人手机号
        private string f_OpenId;                 //微信OpenId
        private int f_OrgId;                     //所属机构ID
        private string f_PhysicalCardNum;        //实体卡号
        /// <summary>
        /// F_Pid starts at 0, and nothing in this class checks it against the F_Id of another
        /// instance or against F_IsPrimaryCard.
        /// </summary>
        private int f_Pid;                       //副卡对应的主卡id
        private int f_PrePaidCardType;           //预付卡类型
        private string f_PrePaidCardTypeDesc;    //预付卡类型
        private string f_RealName;               //实名
        private DateTime f_RecycleTime;          //回收日期
        private string f_School;                 //学校
        private int f_Source;                    //来源
        private string f_SourceDesc;             //来源描述
        private int f_Status;                    //状态
        private string f_StatusDesc;             //状态描述
        private string f_StudentId;              //学号
        private decimal f_TotalConsumeMoney;     //总消费额
        private string f_TwoDimensionalCode;     //二维码
        private string f_VirtuallCardNum;        //虚拟卡号
        /// <summary>
        /// Constructor
        /// </summary>
        public WebMemberCard()
        { }
        /// <summary>
        /// 卡二维码
        /// </summary>
        public string F_BarCode
        {
            // Stores the reference unchanged; null and empty strings are both accepted.
            set { f_BarCode = value; }
            get { return f_BarCode; }
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string F_CardNumber
        {
            set { f_CardNumber = value; }
            get { return f_CardNumber; }
        }
        /// <summary>
        /// 信用卡透支额度
        /// </summary>
        public decimal F_CardOverDraft
        {
            // The overdraft is not compared with F_CurrentMoney or any other balance; each setter
            // writes only its own field.
            set { f_CardOverDraft = value; }
            get { return f_CardOverDraft; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string F_CardPwd
        {
            // Returns exactly the string that was assigned; this class does no hashing, masking or
            // comparison on it.
            set { f_CardPwd = value; }
            get { return f_CardPwd; }
        }
        /// <summary>
        /// 会员卡类型
        /// </summary>
        public int F_CardTypeId
        {
            set { f_CardTypeId = value; }
            get { return f_CardTypeId; }
        }
        /// <summary>
        /// 消费次数
        /// </summary>
        public int F_ConsumeCount
        {
            set { f_ConsumeCount = value; }
            get { return f_ConsumeCount; }
        }
        /// <summary>
        /// 建档时间
        /// </summary>
        public DateTime F_CreateDate
        {
            set { f_CreateDate = value; }
            get { return f_CreateDate; }
        }
        /// <summary>
        /// 建档人
        /// </summary>
        public string F_CreateMan
        {
            set { f_CreateMan = value; }
            get { return f_CreateMan; }
        }
        /// <summary>
        /// 可消费余额
        /// </summary>
        public decimal F_CurrentConsumeMoney
        {
            // F_CurrentConsumeMoney, F_CurrentMoney and F_TotalConsumeMoney are separate fields;
            // assigning F_TotalConsumeMoney = 50 leaves both current balances as they were, so a
            // caller that changes one must update the others itself.
            set { f_CurrentConsumeMoney = value; }
            get { return f_CurrentConsumeMoney; }
        }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int F_CurrentCount
        {
            // F_CurrentCount and F_ConsumeCount are independent ints; nothing decrements one when
            // the other grows, and negative counts are stored as given.
            set { f_CurrentCount = value; }
            get { return f_CurrentCount; }
        }
        /// <summary>
        /// 可用余额
        /// </summary>
        public decimal F_CurrentMoney
        {
            set { f_CurrentMoney = value; }
            get { return f_CurrentMoney; }
        }
        /// <summary>
        /// 持卡人押金
        /// </summary>
        public decimal F_Deposit
        {
            set { f_Deposit = value; }
            get { return f_Deposit; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc
        {
            set { f_Desc = value; }
            get { return f_Desc; }
        }
        /// <summary>
        /// 总送款额（赠送）
        /// </summary>
        public decimal F_DiscountMoney
        {
            set { f_DiscountMoney = value; }
            get { return f_DiscountMoney; }
        }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string F_Email
        {
            set { f_Email = value; }
            get { return f_Email; }
        }
        /// <summary>
        /// 卡失效时间
        /// </summary>
        public DateTime F_EndDate
        {
            // F_EndDate is not compared with F_CreateDate, so an end date earlier than the
            // creation date is stored without complaint.
            set { f_EndDate = value; }
            get { return f_EndDate; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int F_Id
        {
            set { f_Id = value; }
            get { return f_Id; }
        }
        /// <summary>
        /// 会员卡积分
        /// </summary>
        public int F_Integral
        {
            set { f_Integral = value; }
            get { return f_Integral; }
        }
        /// <summary>
        /// 是否已锁定（待升级冻结）
        /// </summary>
        public bool F_IsLock
        {
            set { f_IsLock = value; }
            get { return f_IsLock; }
        }
        /// <summary>
        /// 是否主卡
        /// </summary>
        public int F_IsPrimaryCard
        {
            set { f_IsPrimaryCard = value; }
            get { return f_IsPrimaryCard; }
        }
        /// <summary>
        /// 卡类型
        /// </summary>
        public string F_MemberCardTypeDesc
        {
            // F_MemberCardTypeDesc is not derived from F_CardTypeId; the two are set separately
            // and can disagree.
            set { f_MemberCardTypeDesc = value; }
            get { return f_MemberCardTypeDesc; }
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public int F_MemberId
        {
            set { f_MemberId = value; }
            get { return f_MemberId; }
        }
        /// <summary>
        /// 持卡人手机号
        /// </summary>
        public string F_MemberMobile
        {
            set { f_MemberMobile = value; }
            get { return f_MemberMobile; }
        }
        /// <summary>
        /// 微信OpenId
        /// </summary>
        public string F_OpenId
        {
            set { f_OpenId = value; }
            get { return f_OpenId; }
        }
        /// <summary>
        /// 所属机构ID
        /// </summary>
        public int F_OrgId
        {
            set { f_OrgId = value; }
            get { return f_OrgId; }
        }
        /// <summary>
        /// 实体卡号
        /// </summary>
        public string F_PhysicalCardNum
        {
            set { f_PhysicalCardNum = value; }
            get { return f_PhysicalCardNum; }
        }
        /// <summary>
        /// 副卡对应的主卡id
        /// </summary>
        public int F_Pid
        {
            set { f_Pid = value; }
            get { return f_Pid; }
        }
        /// <summary>
        /// 预付卡类型
        /// </summary>
        public int F_PrePaidCardType
        {
            set { f_PrePaidCardType = value; }
            get { return f_PrePaidCardType; }
        }
        /// <summary>
        /// 预付卡类型
        /// </summary>
        public string F_PrePaidCardTypeDesc
        {
            // F_PrePaidCardTypeDesc is a separate string, not computed from F_PrePaidCardType;
            // setting the int leaves this text unchanged.
            set { f_PrePaidCardTypeDesc = value; }
            get { return f_PrePaidCardTypeDesc; }
        }
        /// <summary>
        /// 实名
        /// </summary>
        public string F_RealName
        {
            set { f_RealName = value; }
            get { return f_RealName; }
        }
        /// <summary>
        /// 回收日期
        /// </summary>
        public DateTime F_RecycleTime
        {
            set { f_RecycleTime = value; }
            get { return f_RecycleTime; }
        }
        /// <summary>
        /// 学校
        /// </summary>
        public string F_School
        {
            set { f_School = value; }
            get { return f_School; }
        }
        /// <summary>
        /// 来源
        /// </summary>
        public int F_Source
        {
            set { f_Source = value; }
            get { return f_Source; }
        }
        /// <summary>
        /// 来源描述
        /// </summary>
        public string F_SourceDesc
        {
            // F_SourceDesc is not derived from F_Source, so both must be set for them to match.
            set { f_SourceDesc = value; }
            get { return f_SourceDesc; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int F_Status
        {
            set { f_Status = value; }
            get { return f_Status; }
        }
        /// <summary>
        /// 状态描述
        /// </summary>
        public string F_StatusDesc
        {
            // F_StatusDesc is not derived from F_Status; assigning F_Status = 2 leaves this text
            // as it was.
            set { f_StatusDesc = value; }
            get { return f_StatusDesc; }
        }
        /// <summary>
        /// 学号
        /// </summary>
        public string F_StudentId
        {
            set { f_StudentId = value; }
            get { return f_StudentId; }
        }
        /// <summary>
        /// 总消费额
        /// </summary>
        public decimal F_TotalConsumeMoney
        {
            set { f_TotalConsumeMoney = value; }
            get { return f_TotalConsumeMoney; }
        }
        /// <summary>
        /// 二维码
        /// </summary>
        public string F_TwoDimensionalCode
        {
            // F_TwoDimensionalCode and F_BarCode are stored in two separate fields; setting one
            // does not fill the other.
            set { f_TwoDimensionalCode = value; }
            get { return f_TwoDimensionalCode; }
        }
        /// <summary>
        /// 虚拟卡号
        /// </summary>
        public string F_VirtuallCardNum
        {
            // Like the other string properties, this returns null until a value has been assigned.
            set { f_VirtuallCardNum = value; }
            get { return f_VirtuallCardNum; }
        }
    }
}
