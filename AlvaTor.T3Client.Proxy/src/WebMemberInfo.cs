/*
 * Holds one member's profile as a set of private fields, each reached only through its own public
 * property, whose setter stores the value as given and whose getter returns it. Properties are
 * independent of one another, so they can be assigned in any order and an instance shares no state
 * with other instances. The empty constructor leaves strings null, numbers zero and DateTime
 * fields at DateTime.MinValue. Several values are typed byte rather than int, which limits them to
 * 0 through 255.
 */
using System;

namespace AlvaTor.T3Client.Proxy
{
    /// <summary>
    /// 会员基本信息视图类
    /// </summary>
    public class WebMemberInfo
    {
        /// <summary>
        /// Fields appear in ordinal alphabetical order of their names, matching the order of the
        /// properties below.
        /// </summary>
        private string f_Accounts;             //帐号
        private string f_Address;              //地址
        private int f_AgentPid;                //代理商
        /// <summary>
        /// F_AllIntegral and F_CurrentIntegral are separate ints; nothing keeps the current value
        /// at or below the historical one, and either may be negative.
        /// </summary>
        private int f_AllIntegral;             //历史积分
        private int f_AuctionCount;            //拍卖次数
        private string f_BankAccount;          //银行帐户
        private int f_BankType;                //银行类型
        private string f_BankTypeDesc;         //银行类型描述
        /// <summary>
        /// F_BirthDay and F_CreateDate are non-nullable DateTime, so an unset date reads back as
        /// DateTime.MinValue instead of null.
        /// </summary>
        private DateTime f_BirthDay;           //出生日期
        /// <summary>
        /// Shares its name with WebMemberCard.F_CardNumber but is a separate field on a separate
        /// type; no member copies one into the other.
        /// </summary>
        private string f_CardNumber;           //证件号码
        /// <summary>
        /// F_CardType is a byte, so it holds 0 to 255; an int must be cast to assign it, and in an
        /// unchecked context (byte)300 wraps to 44 (300 minus 256).
        /// </summary>
        private byte f_CardType;               //证件类型
        private string f_CardTypeName;         //证件类型描述
        /// <summary>
        /// F_CityId and F_CityName, like F_CountryId and F_CountryName, are set separately, and
        /// neither member of a pair is looked up from the other.
        /// </summary>
        private int f_CityId;                  //城市Id
        private string f_CityName;             //城市
        private string f_Company;              //工作单位
        private int f_CountryId;               //国家Id
        private string f_CountryName;          //国家
        private DateTime f_CreateDate;         //创建时间
        private int f_CreditGrade;             //信用等级
        private int f_CurrentIntegral;         //当前积分
        private string f_Description;          //描述
        private string f_Email;                //邮箱
        /// <summary>
        /// F_Grade is a byte, limited to 0 to 255, while F_CreditGrade is an int; the two are
        /// unrelated here.
        /// </summary>
        private byte f_Grade;                  //级别
        private int f_Id;                      //主键ID
        private string f_MemberCardTypeDesc;   //会员卡类型描述
        private string f_MemberName;           //姓名
        private string f_Mobile;               //手机
        private string f_NickName;             //昵称
        private string f_Number;               //编号
        private int f_OrderCount;              //订票次数
        private int f_OriginateCount;          //发起活动
        private int f_OriginateScareBuyCount;  //发起抢拼
        private string f_RoleName;             //头衔
        /// <summary>
        /// F_Sex is a byte and F_SexDesc is a separate string; setting the byte leaves the text
        /// unchanged.
        /// </summary>
        private byte f_Sex;                    //性别
        private string f_SexDesc;              //性别描述
        /// <summary>
        /// F_SiteID and F_SiteName are not linked; changing the ID does not refresh the name.
        /// </summary>
        private int f_SiteID;                  //网站ID
        private string f_SiteName;             //网站名称
        /// <summary>
        /// The state code is named F_State while its text is F_StatusDesc, so this type has no
        /// property named F_Status as WebMemberCard does.
        /// </summary>
        private byte f_State;                  //状态
        private string f_StatusDesc;           //状态描述
        private string f_Telephone;            //座机
        /// <summary>
        /// F_Type is a byte, so any value from 0 to 255 is stored without a check against a list of
        /// member types.
        /// </summary>
        private byte f_Type;                   //会员类型
        private string f_VerityName;           //实名认证

        /// <summary>
        /// Constructor
        /// </summary>
        public WebMemberInfo()
        { }

        /// <summary>
        /// 帐号
        /// </summary>
        public string F_Accounts
        {
            // Stores the reference unchanged; null and empty strings are accepted.
            set { f_Accounts = value; }
            get { return f_Accounts; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string F_Address
        {
            set { f_Address = value; }
            get { return f_Address; }
        }
        /// <summary>
        /// 代理商
        /// </summary>
        public int F_AgentPid
        {
            set { f_AgentPid = value; }
            get { return f_AgentPid; }
        }
        /// <summary>
        /// 历史积分
        /// </summary>
        public int F_AllIntegral
        {
            set { f_AllIntegral = value; }
            get { return f_AllIntegral; }
        }
        /// <summary>
        /// 拍卖次数
        /// </summary>
        public int F_AuctionCount
        {
            set { f_AuctionCount = value; }
            get { return f_AuctionCount; }
        }
        /// <summary>
        /// 银行帐户
        /// </summary>
        public string F_BankAccount
        {
            set { f_BankAccount = value; }
            get { return f_BankAccount; }
        }
        /// <summary>
        /// 银行卡类型
        /// </summary>
        public int F_BankType
        {
            // F_BankType is an int and F_BankTypeDesc a separate string; they are not kept in
            // step.
            set { f_BankType = value; }
            get { return f_BankType; }
        }
        /// <summary>
        /// 银行类型描述
        /// </summary>
        public string F_BankTypeDesc
        {
            set { f_BankTypeDesc = value; }
            get { return f_BankTypeDesc; }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime F_BirthDay
        {
            set { f_BirthDay = value; }
            get { return f_BirthDay; }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string F_CardNumber
        {
            set { f_CardNumber = value; }
            get { return f_CardNumber; }
        }
        /// <summary>
        /// 证件类型
        /// </summary>
        public byte F_CardType
        {
            set { f_CardType = value; }
            get { return f_CardType; }
        }
        /// <summary>
        /// 证件类型描述
        /// </summary>
        public string F_CardTypeName
        {
            set { f_CardTypeName = value; }
            get { return f_CardTypeName; }
        }
        /// <summary>
        /// 城市Id
        /// </summary>
        public int F_CityId
        {
            set { f_CityId = value; }
            get { return f_CityId; }
        }
        /// <summary>
        /// 城市
        /// </summary>
        public string F_CityName
        {
            set { f_CityName = value; }
            get { return f_CityName; }
        }
        /// <summary>
        /// 工作单位
        /// </summary>
        public string F_Company
        {
            set { f_Company = value; }
            get { return f_Company; }
        }
        /// <summary>
        /// 国家Id
        /// </summary>
        public int F_CountryId
        {
            set { f_CountryId = value; }
            get { return f_CountryId; }
        }
        /// <summary>
        /// 国家
        /// </summary>
        public string F_CountryName
        {
            set { f_CountryName = value; }
            get { return f_CountryName; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateDate
        {
            set { f_CreateDate = value; }
            get { return f_CreateDate; }
        }
        /// <summary>
        /// 信用等级
        /// </summary>
        public int F_CreditGrade
        {
            set { f_CreditGrade = value; }
            get { return f_CreditGrade; }
        }
        /// <summary>
        /// 当前积分
        /// </summary>
        public int F_CurrentIntegral
        {
            set { f_CurrentIntegral = value; }
            get { return f_CurrentIntegral; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Description
        {
            set { f_Description = value; }
            get { return f_Description; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string F_Email
        {
            set { f_Email = value; }
            get { return f_Email; }
        }
        /// <summary>
        /// 级别
        /// </summary>
        public byte F_Grade
        {
            set { f_Grade = value; }
            get { return f_Grade; }
        }
        /// <summary>
        /// 主键ID
        /// </summary>
        public int F_Id
        {
            // F_Id starts at 0 and nothing here keeps it unique or positive.
            set { f_Id = value; }
            get { return f_Id; }
        }
        /// <summary>
        /// 会员卡类型描述
        /// </summary>
        public string F_MemberCardTypeDesc
        {
            set { f_MemberCardTypeDesc = value; }
            get { return f_MemberCardTypeDesc; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string F_MemberName
        {
            set { f_MemberName = value; }
            get { return f_MemberName; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string F_Mobile
        {
            set { f_Mobile = value; }
            get { return f_Mobile; }
        }
        /// <summary>
        /// 昵称
        /// </summary>
        public string F_NickName
        {
            set { f_NickName = value; }
            get { return f_NickName; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Number
        {
            set { f_Number = value; }
            get { return f_Number; }
        }
        /// <summary>
        /// 订票次数
        /// </summary>
        public int F_OrderCount
        {
            // F_OrderCount, F_AuctionCount, F_OriginateCount and F_OriginateScareBuyCount are
            // plain ints with no increment logic; callers set the totals directly.
            set { f_OrderCount = value; }
            get { return f_OrderCount; }
        }
        /// <summary>
        /// 发起活动
        /// </summary>
        public int F_OriginateCount
        {
            set { f_OriginateCount = value; }
            get { return f_OriginateCount; }
        }
        /// <summary>
        /// 发起抢拼
        /// </summary>
        public int F_OriginateScareBuyCount
        {
            set { f_OriginateScareBuyCount = value; }
            get { return f_OriginateScareBuyCount; }
        }
        /// <summary>
        /// 头衔
        /// </summary>
        public string F_RoleName
        {
            set { f_RoleName = value; }
            get { return f_RoleName; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public byte F_Sex
        {
            set { f_Sex = value; }
            get { return f_Sex; }
        }
        /// <summary>
        /// 性别描述
        /// </summary>
        public string F_SexDesc
        {
            set { f_SexDesc = value; }
            get { return f_SexDesc; }
        }
        /// <summary>
        /// 网站ID
        /// </summary>
        public int F_SiteID
        {
            set { f_SiteID = value; }
            get { return f_SiteID; }
        }
        /// <summary>
        /// 网站SiteID名称
        /// </summary>
        public string F_SiteName
        {
            set { f_SiteName = value; }
            get { return f_SiteName; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public byte F_State
        {
            // As a byte, the state accepts 0 to 255, and F_StatusDesc is not updated when it
            // changes.
            set { f_State = value; }
            get { return f_State; }
        }
        /// <summary>
        /// 状态描述
        /// </summary>
        public string F_StatusDesc
        {
            set { f_StatusDesc = value; }
            get { return f_StatusDesc; }
        }
        /// <summary>
        /// 座机
        /// </summary>
        public string F_Telephone
        {
            set { f_Telephone = value; }
            get { return f_Telephone; }
        }
        /// <summary>
        /// 会员类型
        /// </summary>
        public byte F_Type
        {
            set { f_Type = value; }
            get { return f_Type; }
        }
        /// <summary>
        /// 实名认证
        /// </summary>
        public string F_VerityName
        {
            set { f_VerityName = value; }
            // Like the other string properties, this returns null until a value has been assigned.
            get { return f_VerityName; }
        }
    }
}
