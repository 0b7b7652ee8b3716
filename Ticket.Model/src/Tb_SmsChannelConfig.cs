/*
 * Holds one SMS channel configuration row as a serializable object. The row covers name, two byte
 * type codes, channel id, account user name and password, signature settings, the F_AddUrl*
 * strings, balance and balance time, and warning settings. Instances come from an empty
 * constructor, a copy of another instance, twenty-eight explicit values, or an ADO.NET DataRow
 * that maps database nulls to 0, false, an empty string or the current time. F_Id has no setter,
 * so the id is fixed at construction. All other columns and SaveListState are read-write
 * properties with no validation, and no constructor sets SaveListState, so it starts at 0.
 */
using System;
using System.Data;
namespace Ticket.Model
{
    /// <summary>
    /// 短信通道配置实体类
    /// </summary>
    /// <history>
    /// 2015/10/15 12:34         
    /// </history> 
    [Serializable]
    public class Tb_SmsChannelConfig
    {
        #region 构造
        /// <summary>
        /// 短信通道配置构造函数
        /// </summary>
        public Tb_SmsChannelConfig()
        {
            // Keeps the field initializers: strings are empty, numbers and bytes are 0, bools are
            // false, and both F_EditTime and F_BalanceTime hold the moment of construction.
            ;
        }
        /// <summary>
        /// 短信通道配置构造函数
        /// </summary>
        public Tb_SmsChannelConfig(Tb_SmsChannelConfig mMode)
        {
            // Copies all twenty-eight columns through the source's properties. A null mMode throws
            // NullReferenceException on the first read, and SaveListState is left at 0 rather than
            // copied.
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_SmsTypeCodeId = mMode.F_SmsTypeCodeId;
            this.f_ChannelServiceCodeId = mMode.F_ChannelServiceCodeId;
            this.f_ChannelId = mMode.F_ChannelId;
            this.f_AddUrl = mMode.F_AddUrl;
            this.f_UserName = mMode.F_UserName;
            this.f_PassWord = mMode.F_PassWord;
            this.f_Sign = mMode.F_Sign;
            this.f_IsUseDefaultSign = mMode.F_IsUseDefaultSign;
            this.f_TransferMob = mMode.F_TransferMob;
            this.f_SecondLeveNol = mMode.F_SecondLeveNol;
            this.f_Desc = mMode.F_Desc;
            this.f_OrganId = mMode.F_OrganId;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
            this.f_AddUrlBalance = mMode.F_AddUrlBalance;
            this.f_AddUrlSendStateReportGet = mMode.F_AddUrlSendStateReportGet;
            this.f_AddUrlGetReCover = mMode.F_AddUrlGetReCover;
            this.f_AddUrlSendCountReport = mMode.F_AddUrlSendCountReport;
            this.f_Balance = mMode.F_Balance;
            this.f_BalanceTime = mMode.F_BalanceTime;
            this.f_IsWaringCount = mMode.F_IsWaringCount;
            this.f_WarningCount = mMode.F_WarningCount;
            this.f_WarningMobile = mMode.F_WarningMobile;
            this.f_WarningEmail = mMode.F_WarningEmail;
            this.f_IsInternational = mMode.F_IsInternational;
        }

        /// <summary>
        /// 短信通道配置构造函数
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="f_Name">Name</param>
        /// <param name="f_SmsTypeCodeId">SmsTypeCodeId</param>
        /// <param name="f_ChannelServiceCodeId">ChannelServiceCodeId</param>
        /// <param name="f_ChannelId">ChannelId</param>
        /// <param name="f_AddUrl">AddUrl</param>
        /// <param name="f_UserName">UserName</param>
        /// <param name="f_PassWord">PassWord</param>
        /// <param name="f_Sign">Sign</param>
        /// <param name="f_IsUseDefaultSign">IsUseDefaultSign</param>
        /// <param name="f_TransferMob">TransferMob</param>
        /// <param name="f_SecondLeveNol">SecondLeveNol</param>
        /// <param name="f_Desc">Desc</param>
        /// <param name="f_OrganId">OrganId</param>
        /// <param name="f_EditStateId">EditStateId</param>
        /// <param name="f_EditMan">EditMan</param>
        /// <param name="f_EditTime">EditTime</param>
        /// <param name="f_AddUrlBalance">AddUrlBalance</param>
        /// <param name="f_AddUrlSendStateReportGet">AddUrlSendStateReportGet</param>
        /// <param name="f_AddUrlGetReCover">AddUrlGetReCover</param>
        /// <param name="f_AddUrlSendCountReport">AddUrlSendCountReport</param>
        /// <param name="f_Balance">Balance</param>
        /// <param name="f_BalanceTime">BalanceTime</param>
        /// <param name="f_IsWaringCount">IsWaringCount</param>
        /// <param name="f_WarningCount">WarningCount</param>
        /// <param name="f_WarningMobile">WarningMobile</param>
        /// <param name="f_WarningEmail">WarningEmail</param>
        /// <param name="f_IsInternational">IsInternational</param>
        public Tb_SmsChannelConfig(int f_Id, string f_Name, byte f_SmsTypeCodeId, byte f_ChannelServiceCodeId, string f_ChannelId, string f_AddUrl, string f_UserName, string f_PassWord, string f_Sign, bool f_IsUseDefaultSign, string f_TransferMob, string f_SecondLeveNol, string f_Desc, int f_OrganId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_AddUrlBalance, string f_AddUrlSendStateReportGet, string f_AddUrlGetReCover, string f_AddUrlSendCountReport, decimal f_Balance, DateTime f_BalanceTime, bool f_IsWaringCount, int f_WarningCount, string f_WarningMobile, string f_WarningEmail, int f_IsInternational)
        {
            // Assigns each argument unchanged with no validation. Null strings, a negative
            // F_WarningCount or any F_IsInternational value are stored as passed, and null strings
            // here override the empty-string defaults.
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_SmsTypeCodeId = f_SmsTypeCodeId;
            this.f_ChannelServiceCodeId = f_ChannelServiceCodeId;
            this.f_ChannelId = f_ChannelId;
            this.f_AddUrl = f_AddUrl;
            this.f_UserName = f_UserName;
            this.f_PassWord = f_PassWord;
            this.f_Sign = f_Sign;
            this.f_IsUseDefaultSign = f_IsUseDefaultSign;
            this.f_TransferMob = f_TransferMob;
            this.f_SecondLeveNol = f_SecondLeveNol;
            this.f_Desc = f_Desc;
            this.f_OrganId = f_OrganId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_AddUrlBalance = f_AddUrlBalance;
            this.f_AddUrlSendStateReportGet = f_AddUrlSendStateReportGet;
            this.f_AddUrlGetReCover = f_AddUrlGetReCover;
            this.f_AddUrlSendCountReport = f_AddUrlSendCountReport;
            this.f_Balance = f_Balance;
            this.f_BalanceTime = f_BalanceTime;
            this.f_IsWaringCount = f_IsWaringCount;
            this.f_WarningCount = f_WarningCount;
            this.f_WarningMobile = f_WarningMobile;
            this.f_WarningEmail = f_WarningEmail;
            this.f_IsInternational = f_IsInternational;
        }

        /// <summary>
        /// 短信通道配置构造函数
        /// </summary>
        /// <param name="dr">数据对象</param>
        public Tb_SmsChannelConfig(DataRow dr)
        {
            // Every column goes through IsNull first, so DBNull maps to a default. Each named
            // column must exist in the row's table, and a non-null value must box exactly the cast
            // type, or the unboxing cast throws InvalidCastException.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            // Convert.ToByte(0) makes the null branch a byte, so the whole conditional is a byte
            // and can be assigned to the byte field. A bare 0 would give the expression type int,
            // which cannot be assigned here without a cast. The column must hold a Byte; an Int16
            // value, for example, would fail the cast.
            f_SmsTypeCodeId = dr.IsNull("F_SmsTypeCodeId") ? Convert.ToByte(0) : (byte)dr["F_SmsTypeCodeId"];
            f_ChannelServiceCodeId = dr.IsNull("F_ChannelServiceCodeId") ? Convert.ToByte(0) : (byte)dr["F_ChannelServiceCodeId"];
            f_ChannelId = dr.IsNull("F_ChannelId") ? string.Empty : (string)dr["F_ChannelId"];
            f_AddUrl = dr.IsNull("F_AddUrl") ? string.Empty : (string)dr["F_AddUrl"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_PassWord = dr.IsNull("F_PassWord") ? string.Empty : (string)dr["F_PassWord"];
            f_Sign = dr.IsNull("F_Sign") ? string.Empty : (string)dr["F_Sign"];
            // Bit-like flags are unboxed to bool, and a null reads as false. After conversion, a
            // null cannot be told apart from an explicit false.
            f_IsUseDefaultSign = dr.IsNull("F_IsUseDefaultSign") ? false : (bool)dr["F_IsUseDefaultSign"];
            f_TransferMob = dr.IsNull("F_TransferMob") ? string.Empty : (string)dr["F_TransferMob"];
            f_SecondLeveNol = dr.IsNull("F_SecondLeveNol") ? string.Empty : (string)dr["F_SecondLeveNol"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            // Uses the same byte pattern as the code columns above, so a null edit state reads as
            // 0.
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the moment of conversion, so it looks like a fresh edit
            // rather than a missing value.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_AddUrlBalance = dr.IsNull("F_AddUrlBalance") ? string.Empty : (string)dr["F_AddUrlBalance"];
            f_AddUrlSendStateReportGet = dr.IsNull("F_AddUrlSendStateReportGet") ? string.Empty : (string)dr["F_AddUrlSendStateReportGet"];
            f_AddUrlGetReCover = dr.IsNull("F_AddUrlGetReCover") ? string.Empty : (string)dr["F_AddUrlGetReCover"];
            f_AddUrlSendCountReport = dr.IsNull("F_AddUrlSendCountReport") ? string.Empty : (string)dr["F_AddUrlSendCountReport"];
            // A null balance reads as 0 and a null balance time as DateTime.Now, so a row with no
            // balance recorded looks like a zero balance taken just now.
            f_Balance = dr.IsNull("F_Balance") ? 0 : (decimal)dr["F_Balance"];
            f_BalanceTime = dr.IsNull("F_BalanceTime") ? DateTime.Now : (DateTime)dr["F_BalanceTime"];
            // Uses the same null-to-false mapping as F_IsUseDefaultSign; F_WarningCount beside it
            // reads a null as 0.
            f_IsWaringCount = dr.IsNull("F_IsWaringCount") ? false : (bool)dr["F_IsWaringCount"];
            f_WarningCount = dr.IsNull("F_WarningCount") ? 0 : (int)dr["F_WarningCount"];
            f_WarningMobile = dr.IsNull("F_WarningMobile") ? string.Empty : (string)dr["F_WarningMobile"];
            f_WarningEmail = dr.IsNull("F_WarningEmail") ? string.Empty : (string)dr["F_WarningEmail"];
            // F_IsInternational is an int column, not a bool like the other flags, so it is
            // unboxed with (int) and a null reads as 0.
            f_IsInternational = dr.IsNull("F_IsInternational") ? 0 : (int)dr["F_IsInternational"];
        }
        #endregion

        #region 字段
        /// <summary>
        /// Backing fields in column order. Only the constructors write f_Id, since F_Id has no
        /// setter.
        /// </summary>
        private int f_Id;
        private string f_Name = string.Empty;
        private byte f_SmsTypeCodeId;
        private byte f_ChannelServiceCodeId;
        private string f_ChannelId = string.Empty;
        private string f_AddUrl = string.Empty;
        private string f_UserName = string.Empty;
        private string f_PassWord = string.Empty;
        private string f_Sign = string.Empty;
        /// <summary>
        /// Bool fields default to false without an initializer, which matches what the DataRow
        /// constructor uses for a null column.
        /// </summary>
        private bool f_IsUseDefaultSign;
        private string f_TransferMob = string.Empty;
        private string f_SecondLeveNol = string.Empty;
        private string f_Desc = string.Empty;
        private int f_OrganId;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        /// <summary>
        /// Both DateTime fields are initialized to DateTime.Now, so even the empty constructor
        /// gives them the construction time instead of DateTime.MinValue.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        private string f_AddUrlBalance = string.Empty;
        private string f_AddUrlSendStateReportGet = string.Empty;
        private string f_AddUrlGetReCover = string.Empty;
        private string f_AddUrlSendCountReport = string.Empty;
        /// <summary>
        /// Has no initializer, so it stays 0 until a constructor or F_Balance assigns it.
        /// </summary>
        private decimal f_Balance;
        private DateTime f_BalanceTime = DateTime.Now;
        private bool f_IsWaringCount;
        private int f_WarningCount;
        private string f_WarningMobile = string.Empty;
        private string f_WarningEmail = string.Empty;
        /// <summary>
        /// Declared int, unlike the bool flags, so it can carry values other than 0 and 1; this
        /// class gives no meaning to any of them.
        /// </summary>
        private int f_IsInternational;
        /// <summary>
        /// No constructor sets this and the copy constructor does not copy it, so it reflects only
        /// what callers assign through SaveListState.
        /// </summary>
        private byte saveListState = 0;
        #endregion
        #region 属性
        /// <summary>
        /// 编号 
        /// </summary>
        public int F_Id
        {
            // Read-only; changing the id means building a new instance through a constructor.
            get { return f_Id; }
        }
        /// <summary>
        /// Name 
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        /// <summary>
        /// SmsTypeCodeId 
        /// </summary>
        public byte F_SmsTypeCodeId
        {
            get { return f_SmsTypeCodeId; }
            // Accepts any byte; this class enforces no range of type codes.
            set { f_SmsTypeCodeId = value; }
        }

        /// <summary>
        /// ChannelServiceCodeId 
        /// </summary>
        public byte F_ChannelServiceCodeId
        {
            get { return f_ChannelServiceCodeId; }
            set { f_ChannelServiceCodeId = value; }
        }

        /// <summary>
        /// ChannelId 
        /// </summary>
        public string F_ChannelId
        {
            get { return f_ChannelId; }
            set { f_ChannelId = value; }
        }

        /// <summary>
        /// AddUrl 
        /// </summary>
        public string F_AddUrl
        {
            get { return f_AddUrl; }
            set { f_AddUrl = value; }
        }

        /// <summary>
        /// UserName 
        /// </summary>
        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }

        /// <summary>
        /// PassWord 
        /// </summary>
        public string F_PassWord
        {
            get { return f_PassWord; }
            // Stored and returned as given, with no transformation in this class.
            set { f_PassWord = value; }
        }

        /// <summary>
        /// Sign 
        /// </summary>
        public string F_Sign
        {
            get { return f_Sign; }
            set { f_Sign = value; }
        }

        /// <summary>
        /// IsUseDefaultSign 
        /// </summary>
        public bool F_IsUseDefaultSign
        {
            get { return f_IsUseDefaultSign; }
            // Changing this flag does not touch F_Sign; the two are stored independently.
            set { f_IsUseDefaultSign = value; }
        }

        /// <summary>
        /// TransferMob 
        /// </summary>
        public string F_TransferMob
        {
            get { return f_TransferMob; }
            set { f_TransferMob = value; }
        }

        /// <summary>
        /// SecondLeveNol 
        /// </summary>
        public string F_SecondLeveNol
        {
            get { return f_SecondLeveNol; }
            set { f_SecondLeveNol = value; }
        }

        /// <summary>
        /// Desc 
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        /// <summary>
        /// OrganId 
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// EditStateId 
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            // Any byte is stored; the class attaches no meaning to the value.
            set { f_EditStateId = value; }
        }

        /// <summary>
        /// EditMan 
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// EditTime 
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            // Overwrites the default construction time. Nothing updates this value automatically
            // when another property is set.
            set { f_EditTime = value; }
        }

        /// <summary>
        /// AddUrlBalance 
        /// </summary>
        public string F_AddUrlBalance
        {
            get { return f_AddUrlBalance; }
            set { f_AddUrlBalance = value; }
        }

        /// <summary>
        /// AddUrlSendStateReportGet 
        /// </summary>
        public string F_AddUrlSendStateReportGet
        {
            get { return f_AddUrlSendStateReportGet; }
            set { f_AddUrlSendStateReportGet = value; }
        }

        /// <summary>
        /// AddUrlGetReCover 
        /// </summary>
        public string F_AddUrlGetReCover
        {
            get { return f_AddUrlGetReCover; }
            set { f_AddUrlGetReCover = value; }
        }

        /// <summary>
        /// AddUrlSendCountReport 
        /// </summary>
        public string F_AddUrlSendCountReport
        {
            get { return f_AddUrlSendCountReport; }
            set { f_AddUrlSendCountReport = value; }
        }

        /// <summary>
        /// Balance 
        /// </summary>
        public decimal F_Balance
        {
            get { return f_Balance; }
            // Setting the balance does not update F_BalanceTime; callers must set both if the two
            // need to stay in step.
            set { f_Balance = value; }
        }

        /// <summary>
        /// BalanceTime 
        /// </summary>
        public DateTime F_BalanceTime
        {
            get { return f_BalanceTime; }
            set { f_BalanceTime = value; }
        }

        /// <summary>
        /// IsWaringCount 
        /// </summary>
        public bool F_IsWaringCount
        {
            get { return f_IsWaringCount; }
            // Independent of F_WarningCount: setting either one leaves the other unchanged.
            set { f_IsWaringCount = value; }
        }

        /// <summary>
        /// WarningCount 
        /// </summary>
        public int F_WarningCount
        {
            get { return f_WarningCount; }
            // Any int, including zero or a negative value, is stored unchanged.
            set { f_WarningCount = value; }
        }

        /// <summary>
        /// WarningMobile 
        /// </summary>
        public string F_WarningMobile
        {
            get { return f_WarningMobile; }
            set { f_WarningMobile = value; }
        }

        /// <summary>
        /// WarningEmail 
        /// </summary>
        public string F_WarningEmail
        {
            get { return f_WarningEmail; }
            set { f_WarningEmail = value; }
        }

        /// <summary>
        /// IsInternational 
        /// </summary>
        public int F_IsInternational
        {
            get { return f_IsInternational; }
            // Any int is stored; nothing restricts it to 0 or 1.
            set { f_IsInternational = value; }
        }

        /// <summary>
        /// 保存列表的状态0为无,1为新增,2为修改，3为删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            // Values 0 to 3 are the documented states, but any byte is accepted.
            set { saveListState = value; }
        }
        #endregion
    }
}
