/*
 * Holds one sales record for a play session. It is a flat set of scalar fields, one per database
 * column named F_..., plus child lists for areas, prices, no-seat prices, price check users, sale
 * policies, faces and note configuration. Six constructors fill it: the parameterless one keeps
 * the field initializers, three positional ones assign the first 50, 64 or all 65 scalar fields,
 * the copy constructor reads another instance through its properties, and the DataRow constructor
 * maps each column and turns DBNull into a default. No constructor fills the child lists, so they
 * stay null until a setter assigns them. Equals and GetHashCode look only at the id and the edit
 * time, and OfflineCheckDataPath is built from the id and the sync time.
 */
using System;
using System.Collections.Generic;

namespace PrjPlay.Model
{

	/// <summary>
	/// 销售信息表(Tb_PrjPlay)
	/// </summary>
	[Serializable()]
	public class Tb_PrjPlay : IEquatable<Tb_PrjPlay>
	{
		#region Private Fields
		/// <summary>
		/// The id is one of the two values that Equals and GetHashCode compare. It is also the
		/// numeric part of OfflineCheckDataPath.
		/// </summary>
		private int f_Id;
		private int f_PrjId;
		private int f_OrderNo;
		private int f_VenueId;
		/// <summary>
		/// String fields start as string.Empty, so a default-constructed object has no null
		/// strings. The positional constructors and the setters can still store null, which matters
		/// for F_PrjName because its getter calls Replace on the field.
		/// </summary>
		private string f_No = string.Empty;
		private string f_PrjName = string.Empty;
		private string f_PrjNameEn = string.Empty;
		/// <summary>
		/// Byte fields hold only 0 to 255. The DataRow constructor unboxes these columns as
		/// System.Byte, so the stored column values must already be bytes.
		/// </summary>
		private byte f_ParentTypeId;
		private byte f_ChildTypeId;
		/// <summary>
		/// DateTime fields default to the moment the object is created, not to DateTime.MinValue.
		/// An unset date therefore looks like a real time close to construction.
		/// </summary>
		private DateTime f_PerformDate = DateTime.Now;
		private int f_PlayLen;
		private string f_Desc = string.Empty;
		private string f_DescEn = string.Empty;
		private string f_Url = string.Empty;
		private DateTime f_StartSaleTime = DateTime.Now;
		private DateTime f_EndSaleTime = DateTime.Now;
		private string f_Organizer = string.Empty;
		private int f_OrganizerExId;
		private byte f_PlayTypeId;
		private byte f_SellTypeId;
		private byte f_BussinessTypeId;
		private int f_OrganId;
		private string f_AuthorId = string.Empty;
		private string f_Undertaker = string.Empty;
		/// <summary>
		/// Flags default to false on every path that does not set them, including DBNull columns in
		/// the DataRow constructor.
		/// </summary>
		private bool f_IsMonopoly;
		private bool f_IsRealName;
		private bool f_IsRealNameSeat;
		private bool f_IsRealNameOrder;
		private bool f_IsNoSeat;
		/// <summary>
		/// No code here ties F_SeatSallCount to F_SeatTotalCount. Either one can hold any int,
		/// including a sold count larger than the total.
		/// </summary>
		private int f_SeatTotalCount;
		private int f_SeatSallCount;
		private bool f_IsTxaNo;
		/// <summary>
		/// The start and end values are stored as given, and nothing here checks their order or how
		/// they relate to the length and step bytes.
		/// </summary>
		private int f_TxaNoStart;
		private int f_TxaNoEnd;
		private byte f_TxaNoLen;
		private byte f_TxaNoStepLen;
		private string f_TxaNoFormat = string.Empty;
		private byte f_IssueStateId;
		private bool f_IsVenueKey;
		private string f_Key = string.Empty;
		private string f_Issuer = string.Empty;
		private string f_Auditor = string.Empty;
		private byte f_EditStateId;
		private string f_EditMan = string.Empty;
		/// <summary>
		/// The edit time is the second half of the identity used by Equals and GetHashCode.
		/// Changing it, or the id, while the object sits in a HashSet or is used as a Dictionary
		/// key leaves it filed under the old hash, so lookups then miss it.
		/// </summary>
		private DateTime f_EditTime = DateTime.Now;
		private bool f_IsOtherSystem;
		private byte f_OtherSystemCode;
		private string f_OtherPrjPlayCode = string.Empty;
		private byte f_TicketTypeId;
		private bool f_IsOtherTicketCode;
		/// <summary>
		/// 发布选项:是否验票延时入场
		/// </summary>
		private bool f_IsCheckSaleDelay;
		/// <summary>
		/// 发布选项:延时入场时间设置(单位:分钟)
		/// </summary>
		private int f_CheckSaleDelay;
		/// <summary>
		/// 发布选项:验票允许时间开始
		/// </summary>
		private DateTime f_CheckTimeStart = DateTime.Now;
		/// <summary>
		/// 发布选项:验票允许时间结束
		/// </summary>
		private DateTime f_CheckTimeEnd = DateTime.Now;
		/// <summary>
		/// 发布选项:单票入场次数设置
		/// </summary>
		private int f_CheckAllowCount = 1;
		/// <summary>
		/// 发布选项:单票同一入口读卡设置
		/// </summary>
		private int f_CheckSingleEquipmentCount = 1;
		/// <summary>
		/// 发布选项:是否允许预约
		/// </summary>
		private bool f_IsBespeak;
		/// <summary>
		/// 发布选项:允许预约时间设置(单位:小时)
		/// </summary>
		private int f_AdvanceBespeak;
		/// <summary>
		/// 发布选项:是否限制销售数量
		/// </summary>
		private bool f_IsDayMaxSaleCount;
		/// <summary>
		/// 发布选项:每日销售票量上限
		/// </summary>
		private int f_MaxDaySaleCount;
		/// <summary>
		/// 当日销售量
		/// </summary>
		private int f_CurrentSaleCount;
		/// <summary>
		/// 当前售出日期
		/// </summary>
		private DateTime f_CurrentSaleDate = DateTime.Now;
		/// <summary>
		/// 发布选项:同步频率(单位:分钟)
		/// </summary>
		private int f_SyncFrequency;
		/// <summary>
		/// 发布选项:同步时间
		/// </summary>
		private DateTime f_SyncTime = DateTime.Now;
		/// <summary>
		/// mybox管理端api的Appkey账户编号
		/// </summary>
		private string f_OtherApiUser = string.Empty;

		/// <summary>
		/// The child lists have no initializer. They are null after every constructor in this class
		/// and stay null until their property setter is called, so readers must check for null
		/// before iterating.
		/// </summary>
		private List<Tb_PrjPlaySeatPicArea> areaList;
		private List<Tb_PrjPlayPrice> priceList;
		private List<Tb_PrjPlayPriceNoSeat> priceNoSeatList;
		private List<Tb_PrjPlayPriceCheckOrderUser> priceCheckOrderUserList;
		private List<Tb_PrjPlaySalePolicy> salePolicyList;
		private List<Tb_PrjPlayFace> faceList;
		/// <summary>
		/// Starts at 0. Only the SaveListState setter changes it; nothing else in this class reads
		/// or writes it.
		/// </summary>
		private byte saveListState = 0;
		/// <summary>
		/// 发布选项:预约客户信息提示配置
		/// </summary>
		private List<Tb_PrjPlayNoteConfig> noteConfig;
		/// <summary>
		/// 10*6 seconds, so the default expiry is 60 seconds after this instance is constructed.
		/// For example, an object built at 12:00:00 gets 12:01:00. The copy and DataRow
		/// constructors do not carry this value over, so each instance counts from its own
		/// creation.
		/// </summary>
		private DateTime outTime = DateTime.Now.AddSeconds(10*6);
		#endregion

		#region Constructors
		/// <summary>
		/// Leaves every field at its initializer: zero for numbers, false for flags, empty strings,
		/// the creation time for dates, 1 for both check counts, and null lists.
		/// </summary>
		public Tb_PrjPlay()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="f_Id">f_Id (int)</param>
		/// <param name="f_PrjId">f_PrjId (int)</param>
		/// <param name="f_OrderNo">f_OrderNo (int)</param>
		/// <param name="f_VenueId">f_VenueId (int)</param>
		/// <param name="f_No">f_No (string)</param>
		/// <param name="f_PrjName">f_PrjName (string)</param>
		/// <param name="f_PrjNameEn">f_PrjNameEn (string)</param>
		/// <param name="f_ParentTypeId">f_ParentTypeId (byte)</param>
		/// <param name="f_ChildTypeId">f_ChildTypeId (byte)</param>
		/// <param name="f_PerformDate">f_PerformDate (DateTime)</param>
		/// <param name="f_PlayLen">f_PlayLen (int)</param>
		/// <param name="f_Desc">f_Desc (string)</param>
		/// <param name="f_DescEn">f_DescEn (string)</param>
		/// <param name="f_Url">f_Url (string)</param>
		/// <param name="f_StartSaleTime">f_StartSaleTime (DateTime)</param>
		/// <param name="f_EndSaleTime">f_EndSaleTime (DateTime)</param>
		/// <param name="f_Organizer">f_Organizer (string)</param>
		/// <param name="f_OrganizerExId">f_OrganizerExId (int)</param>
		/// <param name="f_PlayTypeId">f_PlayTypeId (byte)</param>
		/// <param name="f_SellTypeId">f_SellTypeId (byte)</param>
		/// <param name="f_BussinessTypeId">f_BussinessTypeId (byte)</param>
		/// <param name="f_OrganId">f_OrganId (int)</param>
		/// <param name="f_AuthorId">f_AuthorId (string)</param>
		/// <param name="f_Undertaker">f_Undertaker (string)</param>
		/// <param name="f_IsMonopoly">f_IsMonopoly (bool)</param>
		/// <param name="f_IsRealName">f_IsRealName (bool)</param>
		/// <param name="f_IsRealNameSeat">f_IsRealNameSeat (bool)</param>
		/// <param name="f_IsRealNameOrder">f_IsRealNameOrder (bool)</param>
		/// <param name="f_IsNoSeat">f_IsNoSeat (bool)</param>
		/// <param name="f_SeatTotalCount">f_SeatTotalCount (int)</param>
		/// <param name="f_SeatSallCount">f_SeatSallCount (int)</param>
		/// <param name="f_IsTxaNo">f_IsTxaNo (bool)</param>
		/// <param name="f_TxaNoStart">f_TxaNoStart (int)</param>
		/// <param name="f_TxaNoEnd">f_TxaNoEnd (int)</param>
		/// <param name="f_TxaNoLen">f_TxaNoLen (byte)</param>
		/// <param name="f_TxaNoStepLen">f_TxaNoStepLen (byte)</param>
		/// <param name="f_TxaNoFormat">f_TxaNoFormat (string)</param>
		/// <param name="f_IssueStateId">f_IssueStateId (byte)</param>
		/// <param name="f_IsVenueKey">f_IsVenueKey (bool)</param>
		/// <param name="f_Key">f_Key (string)</param>
		/// <param name="f_Issuer">f_Issuer (string)</param>
		/// <param name="f_Auditor">f_Auditor (string)</param>
		/// <param name="f_EditStateId">f_EditStateId (byte)</param>
		/// <param name="f_EditMan">f_EditMan (string)</param>
		/// <param name="f_EditTime">f_EditTime (DateTime)</param>
		/// <param name="f_IsOtherSystem">f_IsOtherSystem (bool)</param>
		/// <param name="f_OtherSystemCode">f_OtherSystemCode (byte)</param>
		/// <param name="f_OtherPrjPlayCode">f_OtherPrjPlayCode (string)</param>
		/// <param name="f_TicketTypeId">f_TicketTypeId (byte)</param>
		/// <param name="f_IsOtherTicketCode">f_IsOtherTicketCode (bool)</param>
		public Tb_PrjPlay(int f_Id, int f_PrjId, int f_OrderNo, int f_VenueId, string f_No, string f_PrjName, string f_PrjNameEn, byte f_ParentTypeId, byte f_ChildTypeId, DateTime f_PerformDate, int f_PlayLen, string f_Desc, string f_DescEn, string f_Url, DateTime f_StartSaleTime, DateTime f_EndSaleTime, string f_Organizer, int f_OrganizerExId, byte f_PlayTypeId, byte f_SellTypeId, byte f_BussinessTypeId, int f_OrganId, string f_AuthorId, string f_Undertaker, bool f_IsMonopoly, bool f_IsRealName, bool f_IsRealNameSeat, bool f_IsRealNameOrder, bool f_IsNoSeat, int f_SeatTotalCount, int f_SeatSallCount, bool f_IsTxaNo, int f_TxaNoStart, int f_TxaNoEnd, byte f_TxaNoLen, byte f_TxaNoStepLen, string f_TxaNoFormat, byte f_IssueStateId, bool f_IsVenueKey, string f_Key, string f_Issuer, string f_Auditor, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, bool f_IsOtherSystem, byte f_OtherSystemCode, string f_OtherPrjPlayCode, byte f_TicketTypeId, bool f_IsOtherTicketCode)
		{
			// Stores each argument exactly as passed, with no null-to-empty conversion. A null
			// f_PrjName passed here later makes the F_PrjName getter throw.
			this.f_Id = f_Id;
			this.f_PrjId = f_PrjId;
			this.f_OrderNo = f_OrderNo;
			this.f_VenueId = f_VenueId;
			this.f_No = f_No;
			this.f_PrjName = f_PrjName;
			this.f_PrjNameEn = f_PrjNameEn;
			this.f_ParentTypeId = f_ParentTypeId;
			this.f_ChildTypeId = f_ChildTypeId;
			this.f_PerformDate = f_PerformDate;
			this.f_PlayLen = f_PlayLen;
			this.f_Desc = f_Desc;
			this.f_DescEn = f_DescEn;
			this.f_Url = f_Url;
			this.f_StartSaleTime = f_StartSaleTime;
			this.f_EndSaleTime = f_EndSaleTime;
			this.f_Organizer = f_Organizer;
			this.f_OrganizerExId = f_OrganizerExId;
			this.f_PlayTypeId = f_PlayTypeId;
			this.f_SellTypeId = f_SellTypeId;
			this.f_BussinessTypeId = f_BussinessTypeId;
			this.f_OrganId = f_OrganId;
			this.f_AuthorId = f_AuthorId;
			this.f_Undertaker = f_Undertaker;
			this.f_IsMonopoly = f_IsMonopoly;
			this.f_IsRealName = f_IsRealName;
			this.f_IsRealNameSeat = f_IsRealNameSeat;
			this.f_IsRealNameOrder = f_IsRealNameOrder;
			this.f_IsNoSeat = f_IsNoSeat;
			this.f_SeatTotalCount = f_SeatTotalCount;
			this.f_SeatSallCount = f_SeatSallCount;
			this.f_IsTxaNo = f_IsTxaNo;
			this.f_TxaNoStart = f_TxaNoStart;
			this.f_TxaNoEnd = f_TxaNoEnd;
			this.f_TxaNoLen = f_TxaNoLen;
			this.f_TxaNoStepLen = f_TxaNoStepLen;
			this.f_TxaNoFormat = f_TxaNoFormat;
			this.f_IssueStateId = f_IssueStateId;
			this.f_IsVenueKey = f_IsVenueKey;
			this.f_Key = f_Key;
			this.f_Issuer = f_Issuer;
			this.f_Auditor = f_Auditor;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_IsOtherSystem = f_IsOtherSystem;
			this.f_OtherSystemCode = f_OtherSystemCode;
			this.f_OtherPrjPlayCode = f_OtherPrjPlayCode;
			this.f_TicketTypeId = f_TicketTypeId;
			// The option fields after this one (check, booking, daily limit, sync and
			// f_OtherApiUser) are not parameters of this constructor. They keep their
			// initializers, so both check counts stay at 1 and the dates stay at the creation
			// time.
			this.f_IsOtherTicketCode = f_IsOtherTicketCode;
		}

		/// <summary>
		/// 重载构造
		/// </summary>
		/// <param name="mMode"></param>
		public Tb_PrjPlay(Tb_PrjPlay mMode)
		{
			// Reads through the public properties, so F_PrjName arrives with CR and LF already
			// removed. A null mMode throws NullReferenceException on this first read. The child
			// lists, NoteConfig, SaveListState and CacheOutTime are not copied, so the new object
			// has null lists, state 0, and an expiry 60 seconds after its own creation.
			f_Id = mMode.F_Id;
			f_PrjId = mMode.F_PrjId;
			f_OrderNo = mMode.F_OrderNo;
			f_VenueId = mMode.F_VenueId;
			f_No = mMode.F_No;
			f_PrjName = mMode.F_PrjName;
			f_PrjNameEn = mMode.F_PrjNameEn;
			f_ParentTypeId = mMode.F_ParentTypeId;
			f_ChildTypeId = mMode.F_ChildTypeId;
			f_PerformDate = mMode.F_PerformDate;
			f_PlayLen = mMode.F_PlayLen;
			f_Desc = mMode.F_Desc;
			f_DescEn = mMode.F_DescEn;
			f_Url = mMode.F_Url;
			f_StartSaleTime = mMode.F_StartSaleTime;
			f_EndSaleTime = mMode.F_EndSaleTime;
			f_Organizer = mMode.F_Organizer;
			f_OrganizerExId = mMode.F_OrganizerExId;
			f_PlayTypeId = mMode.F_PlayTypeId;
			f_SellTypeId = mMode.F_SellTypeId;
			f_BussinessTypeId = mMode.F_BussinessTypeId;
			f_OrganId = mMode.F_OrganId;
			f_AuthorId = mMode.F_AuthorId;
			f_Undertaker = mMode.F_Undertaker;
			f_IsMonopoly = mMode.F_IsMonopoly;
			f_IsRealName = mMode.F_IsRealName;
			f_IsRealNameSeat = mMode.F_IsRealNameSeat;
			f_IsRealNameOrder = mMode.F_IsRealNameOrder;
			f_IsNoSeat = mMode.F_IsNoSeat;
			f_SeatTotalCount = mMode.F_SeatTotalCount;
			f_SeatSallCount = mMode.F_SeatSallCount;
			f_IsTxaNo = mMode.F_IsTxaNo;
			f_TxaNoStart = mMode.F_TxaNoStart;
			f_TxaNoEnd = mMode.F_TxaNoEnd;
			f_TxaNoLen = mMode.F_TxaNoLen;
			f_TxaNoStepLen = mMode.F_TxaNoStepLen;
			f_TxaNoFormat = mMode.F_TxaNoFormat;
			f_IssueStateId = mMode.F_IssueStateId;
			f_IsVenueKey = mMode.F_IsVenueKey;
			f_Key = mMode.F_Key;
			f_Issuer = mMode.F_Issuer;
			f_Auditor = mMode.F_Auditor;
			f_EditStateId = mMode.F_EditStateId;
			f_EditMan = mMode.F_EditMan;
			f_EditTime = mMode.F_EditTime;
			f_IsOtherSystem = mMode.F_IsOtherSystem;
			f_OtherSystemCode = mMode.F_OtherSystemCode;
			f_OtherPrjPlayCode = mMode.F_OtherPrjPlayCode;
			f_TicketTypeId = mMode.F_TicketTypeId;
			f_IsOtherTicketCode = mMode.F_IsOtherTicketCode;

			// The remaining options are copied too, so a copy keeps the check, booking,
			// daily-limit and sync settings that the 50-argument constructor cannot set.
			f_IsCheckSaleDelay = mMode.F_IsCheckSaleDelay;
			f_CheckSaleDelay = mMode.F_CheckSaleDelay;
			f_CheckTimeStart = mMode.F_CheckTimeStart;
			f_CheckTimeEnd = mMode.F_CheckTimeEnd;
			f_CheckAllowCount = mMode.F_CheckAllowCount;
			f_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
			f_IsBespeak = mMode.F_IsBespeak;
			f_AdvanceBespeak = mMode.F_AdvanceBespeak;
			f_IsDayMaxSaleCount = mMode.F_IsDayMaxSaleCount;
			f_MaxDaySaleCount = mMode.F_MaxDaySaleCount;
			f_CurrentSaleCount = mMode.F_CurrentSaleCount;
			f_CurrentSaleDate = mMode.F_CurrentSaleDate;
			f_SyncFrequency = mMode.F_SyncFrequency;
			f_SyncTime = mMode.F_SyncTime;
			// F_OtherApiUser is copied as well, so a copy keeps the API account value even when
			// the source came from the 64-argument constructor.
			f_OtherApiUser = mMode.F_OtherApiUser;
		}

		/// <summary>
		/// Takes the same 50 leading arguments plus the 14 option values up to f_SyncTime, but not
		/// f_OtherApiUser, which therefore stays string.Empty.
		/// </summary>
		public Tb_PrjPlay(int f_Id, int f_PrjId, int f_OrderNo, int f_VenueId, string f_No, string f_PrjName, string f_PrjNameEn, byte f_ParentTypeId, byte f_ChildTypeId, DateTime f_PerformDate, int f_PlayLen, string f_Desc, string f_DescEn, string f_Url, DateTime f_StartSaleTime, DateTime f_EndSaleTime, string f_Organizer, int f_OrganizerExId, byte f_PlayTypeId, byte f_SellTypeId, byte f_BussinessTypeId, int f_OrganId, string f_AuthorId, string f_Undertaker, bool f_IsMonopoly, bool f_IsRealName, bool f_IsRealNameSeat, bool f_IsRealNameOrder, bool f_IsNoSeat, int f_SeatTotalCount, int f_SeatSallCount, bool f_IsTxaNo, int f_TxaNoStart, int f_TxaNoEnd, byte f_TxaNoLen, byte f_TxaNoStepLen, string f_TxaNoFormat, byte f_IssueStateId, bool f_IsVenueKey, string f_Key, string f_Issuer, string f_Auditor, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, bool f_IsOtherSystem, byte f_OtherSystemCode, string f_OtherPrjPlayCode, byte f_TicketTypeId, bool f_IsOtherTicketCode, bool f_IsCheckSaleDelay, int f_CheckSaleDelay, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, int f_AdvanceBespeak, bool f_IsDayMaxSaleCount, int f_MaxDaySaleCount, int f_CurrentSaleCount, DateTime f_CurrentSaleDate, int f_SyncFrequency, DateTime f_SyncTime)
		{
			this.f_Id = f_Id;
			this.f_PrjId = f_PrjId;
			this.f_OrderNo = f_OrderNo;
			this.f_VenueId = f_VenueId;
			this.f_No = f_No;
			this.f_PrjName = f_PrjName;
			this.f_PrjNameEn = f_PrjNameEn;
			this.f_ParentTypeId = f_ParentTypeId;
			this.f_ChildTypeId = f_ChildTypeId;
			this.f_PerformDate = f_PerformDate;
			this.f_PlayLen = f_PlayLen;
			this.f_Desc = f_Desc;
			this.f_DescEn = f_DescEn;
			this.f_Url = f_Url;
			this.f_StartSaleTime = f_StartSaleTime;
			this.f_EndSaleTime = f_EndSaleTime;
			this.f_Organizer = f_Organizer;
			this.f_OrganizerExId = f_OrganizerExId;
			this.f_PlayTypeId = f_PlayTypeId;
			this.f_SellTypeId = f_SellTypeId;
			this.f_BussinessTypeId = f_BussinessTypeId;
			this.f_OrganId = f_OrganId;
			this.f_AuthorId = f_AuthorId;
			this.f_Undertaker = f_Undertaker;
			this.f_IsMonopoly = f_IsMonopoly;
			this.f_IsRealName = f_IsRealName;
			this.f_IsRealNameSeat = f_IsRealNameSeat;
			this.f_IsRealNameOrder = f_IsRealNameOrder;
			this.f_IsNoSeat = f_IsNoSeat;
			this.f_SeatTotalCount = f_SeatTotalCount;
			this.f_SeatSallCount = f_SeatSallCount;
			this.f_IsTxaNo = f_IsTxaNo;
			this.f_TxaNoStart = f_TxaNoStart;
			this.f_TxaNoEnd = f_TxaNoEnd;
			this.f_TxaNoLen = f_TxaNoLen;
			this.f_TxaNoStepLen = f_TxaNoStepLen;
			this.f_TxaNoFormat = f_TxaNoFormat;
			this.f_IssueStateId = f_IssueStateId;
			this.f_IsVenueKey = f_IsVenueKey;
			this.f_Key = f_Key;
			this.f_Issuer = f_Issuer;
			this.f_Auditor = f_Auditor;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_IsOtherSystem = f_IsOtherSystem;
			this.f_OtherSystemCode = f_OtherSystemCode;
			this.f_OtherPrjPlayCode = f_OtherPrjPlayCode;
			this.f_TicketTypeId = f_TicketTypeId;
			this.f_IsOtherTicketCode = f_IsOtherTicketCode;
			this.f_IsCheckSaleDelay = f_IsCheckSaleDelay;
			this.f_CheckSaleDelay = f_CheckSaleDelay;
			// Start and end check times are stored as given, and nothing checks that the start is
			// before the end.
			this.f_CheckTimeStart = f_CheckTimeStart;
			this.f_CheckTimeEnd = f_CheckTimeEnd;
			this.f_CheckAllowCount = f_CheckAllowCount;
			this.f_CheckSingleEquipmentCount = f_CheckSingleEquipmentCount;
			this.f_IsBespeak = f_IsBespeak;
			this.f_AdvanceBespeak = f_AdvanceBespeak;
			this.f_IsDayMaxSaleCount = f_IsDayMaxSaleCount;
			this.f_MaxDaySaleCount = f_MaxDaySaleCount;
			this.f_CurrentSaleCount = f_CurrentSaleCount;
			this.f_CurrentSaleDate = f_CurrentSaleDate;
			this.f_SyncFrequency = f_SyncFrequency;
			this.f_SyncTime = f_SyncTime;
		}

		/// <summary>
		/// Sets every scalar field: the 64 values of the constructor above followed by
		/// f_OtherApiUser. The child lists and the cache expiry still keep their defaults.
		/// </summary>
		public Tb_PrjPlay(int f_Id, int f_PrjId, int f_OrderNo, int f_VenueId, string f_No, string f_PrjName, string f_PrjNameEn, byte f_ParentTypeId, byte f_ChildTypeId, DateTime f_PerformDate, int f_PlayLen, string f_Desc, string f_DescEn, string f_Url, DateTime f_StartSaleTime, DateTime f_EndSaleTime, string f_Organizer, int f_OrganizerExId, byte f_PlayTypeId, byte f_SellTypeId, byte f_BussinessTypeId, int f_OrganId, string f_AuthorId, string f_Undertaker, bool f_IsMonopoly, bool f_IsRealName, bool f_IsRealNameSeat, bool f_IsRealNameOrder, bool f_IsNoSeat, int f_SeatTotalCount, int f_SeatSallCount, bool f_IsTxaNo, int f_TxaNoStart, int f_TxaNoEnd, byte f_TxaNoLen, byte f_TxaNoStepLen, string f_TxaNoFormat, byte f_IssueStateId, bool f_IsVenueKey, string f_Key, string f_Issuer, string f_Auditor, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, bool f_IsOtherSystem, byte f_OtherSystemCode, string f_OtherPrjPlayCode, byte f_TicketTypeId, bool f_IsOtherTicketCode, bool f_IsCheckSaleDelay, int f_CheckSaleDelay, DateTime f_CheckTimeStart, DateTime f_CheckTimeEnd, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, bool f_IsBespeak, int f_AdvanceBespeak, bool f_IsDayMaxSaleCount, int f_MaxDaySaleCount, int f_CurrentSaleCount, DateTime f_CurrentSaleDate, int f_SyncFrequency, DateTime f_SyncTime, string f_OtherApiUser)
		{
			this.f_Id = f_Id;
			this.f_PrjId = f_PrjId;
			this.f_OrderNo = f_OrderNo;
			this.f_VenueId = f_VenueId;
			this.f_No = f_No;
			this.f_PrjName = f_PrjName;
			this.f_PrjNameEn = f_PrjNameEn;
			this.f_ParentTypeId = f_ParentTypeId;
			this.f_ChildTypeId = f_ChildTypeId;
			this.f_PerformDate = f_PerformDate;
			this.f_PlayLen = f_PlayLen;
			this.f_Desc = f_Desc;
			this.f_DescEn = f_DescEn;
			this.f_Url = f_Url;
			this.f_StartSaleTime = f_StartSaleTime;
			this.f_EndSaleTime = f_EndSaleTime;
			this.f_Organizer = f_Organizer;
			this.f_OrganizerExId = f_OrganizerExId;
			this.f_PlayTypeId = f_PlayTypeId;
			this.f_SellTypeId = f_SellTypeId;
			this.f_BussinessTypeId = f_BussinessTypeId;
			this.f_OrganId = f_OrganId;
			this.f_AuthorId = f_AuthorId;
			this.f_Undertaker = f_Undertaker;
			this.f_IsMonopoly = f_IsMonopoly;
			this.f_IsRealName = f_IsRealName;
			this.f_IsRealNameSeat = f_IsRealNameSeat;
			this.f_IsRealNameOrder = f_IsRealNameOrder;
			this.f_IsNoSeat = f_IsNoSeat;
			this.f_SeatTotalCount = f_SeatTotalCount;
			this.f_SeatSallCount = f_SeatSallCount;
			this.f_IsTxaNo = f_IsTxaNo;
			this.f_TxaNoStart = f_TxaNoStart;
			this.f_TxaNoEnd = f_TxaNoEnd;
			this.f_TxaNoLen = f_TxaNoLen;
			this.f_TxaNoStepLen = f_TxaNoStepLen;
			this.f_TxaNoFormat = f_TxaNoFormat;
			this.f_IssueStateId = f_IssueStateId;
			this.f_IsVenueKey = f_IsVenueKey;
			this.f_Key = f_Key;
			this.f_Issuer = f_Issuer;
			this.f_Auditor = f_Auditor;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_IsOtherSystem = f_IsOtherSystem;
			this.f_OtherSystemCode = f_OtherSystemCode;
			this.f_OtherPrjPlayCode = f_OtherPrjPlayCode;
			this.f_TicketTypeId = f_TicketTypeId;
			this.f_IsOtherTicketCode = f_IsOtherTicketCode;
			this.f_IsCheckSaleDelay = f_IsCheckSaleDelay;
			this.f_CheckSaleDelay = f_CheckSaleDelay;
			this.f_CheckTimeStart = f_CheckTimeStart;
			this.f_CheckTimeEnd = f_CheckTimeEnd;
			this.f_CheckAllowCount = f_CheckAllowCount;
			this.f_CheckSingleEquipmentCount = f_CheckSingleEquipmentCount;
			this.f_IsBespeak = f_IsBespeak;
			this.f_AdvanceBespeak = f_AdvanceBespeak;
			this.f_IsDayMaxSaleCount = f_IsDayMaxSaleCount;
			this.f_MaxDaySaleCount = f_MaxDaySaleCount;
			this.f_CurrentSaleCount = f_CurrentSaleCount;
			this.f_CurrentSaleDate = f_CurrentSaleDate;
			this.f_SyncFrequency = f_SyncFrequency;
			this.f_SyncTime = f_SyncTime;
			this.f_OtherApiUser = f_OtherApiUser;
		}

		/// <summary>
		/// 从DataRow创建对象
		/// </summary>
		public Tb_PrjPlay(System.Data.DataRow dr)
		{
			// Every column follows one pattern: IsNull picks a default, otherwise the boxed value
			// is cast to the field's exact type. That cast is an unboxing, so a column stored as
			// another type, such as Int16 or Int64 for an int field, throws InvalidCastException
			// instead of converting. IsNull also throws if the table has no column with that name.
			// Example: a DBNull F_Id gives 0, while a boxed Int32 42 gives 42.
			f_Id = dr.IsNull("F_Id") ? 0 : (System.Int32)dr["F_Id"];
			f_PrjId = dr.IsNull("F_PrjId") ? 0 : (System.Int32)dr["F_PrjId"];
			f_OrderNo = dr.IsNull("F_OrderNo") ? 0 : (System.Int32)dr["F_OrderNo"];
			f_VenueId = dr.IsNull("F_VenueId") ? 0 : (System.Int32)dr["F_VenueId"];
			// Null text columns become string.Empty. Unlike the positional constructors, this path
			// never leaves a null string, so the F_PrjName getter can always run.
			f_No = dr.IsNull("F_No") ? string.Empty : (System.String)dr["F_No"];
			f_PrjName = dr.IsNull("F_PrjName") ? string.Empty : (System.String)dr["F_PrjName"];
			f_PrjNameEn = dr.IsNull("F_PrjNameEn") ? string.Empty : (System.String)dr["F_PrjNameEn"];
			// Convert.ToByte(0) is just a byte zero. The non-null branch unboxes System.Byte, so a
			// byte column holding 3 gives 3, while an Int32 column holding 3 throws.
			f_ParentTypeId = dr.IsNull("F_ParentTypeId") ? Convert.ToByte(0) : (System.Byte)dr["F_ParentTypeId"];
			f_ChildTypeId = dr.IsNull("F_ChildTypeId") ? Convert.ToByte(0) : (System.Byte)dr["F_ChildTypeId"];
			// A null date becomes the time of loading. Two loads of the same row with a null
			// F_PerformDate can therefore give different values.
			f_PerformDate = dr.IsNull("F_PerformDate") ? DateTime.Now : (System.DateTime)dr["F_PerformDate"];
			f_PlayLen = dr.IsNull("F_PlayLen") ? 0 : (System.Int32)dr["F_PlayLen"];
			f_Desc = dr.IsNull("F_Desc") ? string.Empty : (System.String)dr["F_Desc"];
			f_DescEn = dr.IsNull("F_DescEn") ? string.Empty : (System.String)dr["F_DescEn"];
			f_Url = dr.IsNull("F_Url") ? string.Empty : (System.String)dr["F_Url"];
			f_StartSaleTime = dr.IsNull("F_StartSaleTime") ? DateTime.Now : (System.DateTime)dr["F_StartSaleTime"];
			f_EndSaleTime = dr.IsNull("F_EndSaleTime") ? DateTime.Now : (System.DateTime)dr["F_EndSaleTime"];
			f_Organizer = dr.IsNull("F_Organizer") ? string.Empty : (System.String)dr["F_Organizer"];
			f_OrganizerExId = dr.IsNull("F_OrganizerExId") ? 0 : (System.Int32)dr["F_OrganizerExId"];
			f_PlayTypeId = dr.IsNull("F_PlayTypeId") ? Convert.ToByte(0) : (System.Byte)dr["F_PlayTypeId"];
			f_SellTypeId = dr.IsNull("F_SellTypeId") ? Convert.ToByte(0) : (System.Byte)dr["F_SellTypeId"];
			f_BussinessTypeId = dr.IsNull("F_BussinessTypeId") ? Convert.ToByte(0) : (System.Byte)dr["F_BussinessTypeId"];
			f_OrganId = dr.IsNull("F_OrganId") ? 0 : (System.Int32)dr["F_OrganId"];
			f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (System.String)dr["F_AuthorId"];
			f_Undertaker = dr.IsNull("F_Undertaker") ? string.Empty : (System.String)dr["F_Undertaker"];
			// For flags, the && short-circuit skips the cast when the column is DBNull, so null
			// reads as false. Casting DBNull straight to Boolean would throw.
			f_IsMonopoly = !dr.IsNull("F_IsMonopoly") && (System.Boolean)dr["F_IsMonopoly"];
			f_IsRealName = !dr.IsNull("F_IsRealName") && (System.Boolean)dr["F_IsRealName"];
			f_IsRealNameSeat = !dr.IsNull("F_IsRealNameSeat") && (System.Boolean)dr["F_IsRealNameSeat"];
			f_IsRealNameOrder = !dr.IsNull("F_IsRealNameOrder") && (System.Boolean)dr["F_IsRealNameOrder"];
			f_IsNoSeat = !dr.IsNull("F_IsNoSeat") && (System.Boolean)dr["F_IsNoSeat"];
			f_SeatTotalCount = dr.IsNull("F_SeatTotalCount") ? 0 : (System.Int32)dr["F_SeatTotalCount"];
			f_SeatSallCount = dr.IsNull("F_SeatSallCount") ? 0 : (System.Int32)dr["F_SeatSallCount"];
			f_IsTxaNo = !dr.IsNull("F_IsTxaNo") && (System.Boolean)dr["F_IsTxaNo"];
			f_TxaNoStart = dr.IsNull("F_TxaNoStart") ? 0 : (System.Int32)dr["F_TxaNoStart"];
			f_TxaNoEnd = dr.IsNull("F_TxaNoEnd") ? 0 : (System.Int32)dr["F_TxaNoEnd"];
			f_TxaNoLen = dr.IsNull("F_TxaNoLen") ? Convert.ToByte(0) : (System.Byte)dr["F_TxaNoLen"];
			f_TxaNoStepLen = dr.IsNull("F_TxaNoStepLen") ? Convert.ToByte(0) : (System.Byte)dr["F_TxaNoStepLen"];
			f_TxaNoFormat = dr.IsNull("F_TxaNoFormat") ? string.Empty : (System.String)dr["F_TxaNoFormat"];
			f_IssueStateId = dr.IsNull("F_IssueStateId") ? Convert.ToByte(0) : (System.Byte)dr["F_IssueStateId"];
			f_IsVenueKey = !dr.IsNull("F_IsVenueKey") && (System.Boolean)dr["F_IsVenueKey"];
			f_Key = dr.IsNull("F_Key") ? string.Empty : (System.String)dr["F_Key"];
			f_Issuer = dr.IsNull("F_Issuer") ? string.Empty : (System.String)dr["F_Issuer"];
			f_Auditor = dr.IsNull("F_Auditor") ? string.Empty : (System.String)dr["F_Auditor"];
			f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (System.Byte)dr["F_EditStateId"];
			f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (System.String)dr["F_EditMan"];
			// F_EditTime feeds Equals and GetHashCode. If this column is null, each load takes its
			// own current time, so two objects loaded from the same row can compare unequal.
			f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (System.DateTime)dr["F_EditTime"];
			f_IsOtherSystem = !dr.IsNull("F_IsOtherSystem") && (System.Boolean)dr["F_IsOtherSystem"];
			f_OtherSystemCode = dr.IsNull("F_OtherSystemCode") ? Convert.ToByte(0) : (System.Byte)dr["F_OtherSystemCode"];
			f_OtherPrjPlayCode = dr.IsNull("F_OtherPrjPlayCode") ? string.Empty : (System.String)dr["F_OtherPrjPlayCode"];
			f_TicketTypeId = dr.IsNull("F_TicketTypeId") ? Convert.ToByte(0) : (System.Byte)dr["F_TicketTypeId"];
			f_IsOtherTicketCode = !dr.IsNull("F_IsOtherTicketCode") && (System.Boolean)dr["F_IsOtherTicketCode"];
			f_IsCheckSaleDelay = !dr.IsNull("F_IsCheckSaleDelay") && (System.Boolean)dr["F_IsCheckSaleDelay"];
			f_CheckSaleDelay = dr.IsNull("F_CheckSaleDelay") ? 0 : (System.Int32)dr["F_CheckSaleDelay"];
			f_CheckTimeStart = dr.IsNull("F_CheckTimeStart") ? DateTime.Now : (System.DateTime)dr["F_CheckTimeStart"];
			f_CheckTimeEnd = dr.IsNull("F_CheckTimeEnd") ? DateTime.Now : (System.DateTime)dr["F_CheckTimeEnd"];
			// Null check counts become 0 here, while the field initializers give 1. The default
			// therefore depends on how the object was built: 0 from a row with DBNull, 1 from the
			// parameterless or 50-argument constructor.
			f_CheckAllowCount = dr.IsNull("F_CheckAllowCount") ? 0 : (System.Int32)dr["F_CheckAllowCount"];
			f_CheckSingleEquipmentCount = dr.IsNull("F_CheckSingleEquipmentCount") ? 0 : (System.Int32)dr["F_CheckSingleEquipmentCount"];
			f_IsBespeak = !dr.IsNull("F_IsBespeak") && (System.Boolean)dr["F_IsBespeak"];
			f_AdvanceBespeak = dr.IsNull("F_AdvanceBespeak") ? 0 : (System.Int32)dr["F_AdvanceBespeak"];
			f_IsDayMaxSaleCount = !dr.IsNull("F_IsDayMaxSaleCount") && (System.Boolean)dr["F_IsDayMaxSaleCount"];
			f_MaxDaySaleCount = dr.IsNull("F_MaxDaySaleCount") ? 0 : (System.Int32)dr["F_MaxDaySaleCount"];
			f_CurrentSaleCount = dr.IsNull("F_CurrentSaleCount") ? 0 : (System.Int32)dr["F_CurrentSaleCount"];
			f_CurrentSaleDate = dr.IsNull("F_CurrentSaleDate") ? DateTime.Now : (System.DateTime)dr["F_CurrentSaleDate"];
			f_SyncFrequency = dr.IsNull("F_SyncFrequency") ? 0 : (System.Int32)dr["F_SyncFrequency"];
			f_SyncTime = dr.IsNull("F_SyncTime") ? DateTime.Now : (System.DateTime)dr["F_SyncTime"];
			// F_OtherApiUser is read like the others, so this constructor fills all 65 scalar
			// columns. The child lists, NoteConfig and the cache expiry remain at their defaults.
			f_OtherApiUser = dr.IsNull("F_OtherApiUser") ? string.Empty : (System.String)dr["F_OtherApiUser"];
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// f_Id
		/// </summary>
		public int F_Id
		{
			// Most properties, like this one, store and return their field without checks. Only
			// the F_PrjName getter and the CacheOutTime setter add logic, and OfflineCheckDataPath
			// is computed on each read.
			get { return f_Id; }
			set { f_Id = value; }
		}

		/// <summary>
		/// f_PrjId
		/// </summary>
		public int F_PrjId
		{
			get { return f_PrjId; }
			set { f_PrjId = value; }
		}

		/// <summary>
		/// f_OrderNo
		/// </summary>
		public int F_OrderNo
		{
			get { return f_OrderNo; }
			set { f_OrderNo = value; }
		}

		/// <summary>
		/// f_VenueId
		/// </summary>
		public int F_VenueId
		{
			get { return f_VenueId; }
			set { f_VenueId = value; }
		}

		/// <summary>
		/// f_No
		/// </summary>
		public string F_No
		{
			get { return f_No; }
			set { f_No = value; }
		}

		/// <summary>
		/// f_PrjName
		/// </summary>
		public string F_PrjName
		{
			// CR and LF are removed on every read, but the stored field keeps them.
			// ToString uses the raw field, so it can see line breaks that this property hides.
			// Example: a stored "A\r\nB" reads back as "AB".
			get { return f_PrjName.Replace("\r", "").Replace("\n", ""); }
			// The setter stores the value unchanged, including null. A null name then makes the
			// getter throw NullReferenceException, and the copy constructor calls that getter, so
			// copying such an object throws too.
			set { f_PrjName = value; }
		}

		/// <summary>
		/// f_PrjNameEn
		/// </summary>
		public string F_PrjNameEn
		{
			get { return f_PrjNameEn; }
			set { f_PrjNameEn = value; }
		}

		/// <summary>
		/// f_ParentTypeId
		/// </summary>
		public byte F_ParentTypeId
		{
			get { return f_ParentTypeId; }
			set { f_ParentTypeId = value; }
		}

		/// <summary>
		/// f_ChildTypeId
		/// </summary>
		public byte F_ChildTypeId
		{
			get { return f_ChildTypeId; }
			set { f_ChildTypeId = value; }
		}

		/// <summary>
		/// f_PerformDate
		/// </summary>
		public DateTime F_PerformDate
		{
			get { return f_PerformDate; }
			set { f_PerformDate = value; }
		}

		/// <summary>
		/// f_PlayLen
		/// </summary>
		public int F_PlayLen
		{
			get { return f_PlayLen; }
			set { f_PlayLen = value; }
		}

		/// <summary>
		/// f_Desc
		/// </summary>
		public string F_Desc
		{
			get { return f_Desc; }
			set { f_Desc = value; }
		}

		/// <summary>
		/// f_DescEn
		/// </summary>
		public string F_DescEn
		{
			get { return f_DescEn; }
			set { f_DescEn = value; }
		}

		/// <summary>
		/// f_Url
		/// </summary>
		public string F_Url
		{
			get { return f_Url; }
			set { f_Url = value; }
		}

		/// <summary>
		/// f_StartSaleTime
		/// </summary>
		public DateTime F_StartSaleTime
		{
			get { return f_StartSaleTime; }
			set { f_StartSaleTime = value; }
		}

		/// <summary>
		/// f_EndSaleTime
		/// </summary>
		public DateTime F_EndSaleTime
		{
			get { return f_EndSaleTime; }
			set { f_EndSaleTime = value; }
		}

		/// <summary>
		/// f_Organizer
		/// </summary>
		public string F_Organizer
		{
			get { return f_Organizer; }
			set { f_Organizer = value; }
		}

		/// <summary>
		/// f_OrganizerExId
		/// </summary>
		public int F_OrganizerExId
		{
			get { return f_OrganizerExId; }
			set { f_OrganizerExId = value; }
		}

		/// <summary>
		/// f_PlayTypeId
		/// </summary>
		public byte F_PlayTypeId
		{
			get { return f_PlayTypeId; }
			set { f_PlayTypeId = value; }
		}

		/// <summary>
		/// f_SellTypeId
		/// </summary>
		public byte F_SellTypeId
		{
			get { return f_SellTypeId; }
			set { f_SellTypeId = value; }
		}

		/// <summary>
		/// f_BussinessTypeId
		/// </summary>
		public byte F_BussinessTypeId
		{
			get { return f_BussinessTypeId; }
			set { f_BussinessTypeId = value; }
		}

		/// <summary>
		/// f_OrganId
		/// </summary>
		public int F_OrganId
		{
			get { return f_OrganId; }
			set { f_OrganId = value; }
		}

		/// <summary>
		/// f_AuthorId
		/// </summary>
		public string F_AuthorId
		{
			get { return f_AuthorId; }
			set { f_AuthorId = value; }
		}

		/// <summary>
		/// f_Undertaker
		/// </summary>
		public string F_Undertaker
		{
			get { return f_Undertaker; }
			set { f_Undertaker = value; }
		}

		/// <summary>
		/// f_IsMonopoly
		/// </summary>
		public bool F_IsMonopoly
		{
			get { return f_IsMonopoly; }
			set { f_IsMonopoly = value; }
		}

		/// <summary>
		/// f_IsRealName
		/// </summary>
		public bool F_IsRealName
		{
			get { return f_IsRealName; }
			set { f_IsRealName = value; }
		}

		/// <summary>
		/// f_IsRealNameSeat
		/// </summary>
		public bool F_IsRealNameSeat
		{
			get { return f_IsRealNameSeat; }
			set { f_IsRealNameSeat = value; }
		}

		/// <summary>
		/// f_IsRealNameOrder
		/// </summary>
		public bool F_IsRealNameOrder
		{
			get { return f_IsRealNameOrder; }
			set { f_IsRealNameOrder = value; }
		}

		/// <summary>
		/// f_IsNoSeat
		/// </summary>
		public bool F_IsNoSeat
		{
			get { return f_IsNoSeat; }
			set { f_IsNoSeat = value; }
		}

		/// <summary>
		/// f_SeatTotalCount
		/// </summary>
		public int F_SeatTotalCount
		{
			get { return f_SeatTotalCount; }
			set { f_SeatTotalCount = value; }
		}

		/// <summary>
		/// f_SeatSallCount
		/// </summary>
		public int F_SeatSallCount
		{
			get { return f_SeatSallCount; }
			set { f_SeatSallCount = value; }
		}

		/// <summary>
		/// f_IsTxaNo
		/// </summary>
		public bool F_IsTxaNo
		{
			get { return f_IsTxaNo; }
			set { f_IsTxaNo = value; }
		}

		/// <summary>
		/// f_TxaNoStart
		/// </summary>
		public int F_TxaNoStart
		{
			// The start, end, length and step values pass straight through. Callers must keep any
			// range or step rules themselves, because setting start above end is accepted.
			get { return f_TxaNoStart; }
			set { f_TxaNoStart = value; }
		}

		/// <summary>
		/// f_TxaNoEnd
		/// </summary>
		public int F_TxaNoEnd
		{
			get { return f_TxaNoEnd; }
			set { f_TxaNoEnd = value; }
		}

		/// <summary>
		/// f_TxaNoLen
		/// </summary>
		public byte F_TxaNoLen
		{
			get { return f_TxaNoLen; }
			set { f_TxaNoLen = value; }
		}

		/// <summary>
		/// f_TxaNoStepLen
		/// </summary>
		public byte F_TxaNoStepLen
		{
			get { return f_TxaNoStepLen; }
			set { f_TxaNoStepLen = value; }
		}

		/// <summary>
		/// f_TxaNoFormat
		/// </summary>
		public string F_TxaNoFormat
		{
			get { return f_TxaNoFormat; }
			set { f_TxaNoFormat = value; }
		}

		/// <summary>
		/// f_IssueStateId
		/// </summary>
		public byte F_IssueStateId
		{
			get { return f_IssueStateId; }
			set { f_IssueStateId = value; }
		}

		/// <summary>
		/// f_IsVenueKey
		/// </summary>
		public bool F_IsVenueKey
		{
			get { return f_IsVenueKey; }
			set { f_IsVenueKey = value; }
		}

		/// <summary>
		/// f_Key
		/// </summary>
		public string F_Key
		{
			get { return f_Key; }
			set { f_Key = value; }
		}

		/// <summary>
		/// f_Issuer
		/// </summary>
		public string F_Issuer
		{
			get { return f_Issuer; }
			set { f_Issuer = value; }
		}

		/// <summary>
		/// f_Auditor
		/// </summary>
		public string F_Auditor
		{
			get { return f_Auditor; }
			set { f_Auditor = value; }
		}

		/// <summary>
		/// f_EditStateId
		/// </summary>
		public byte F_EditStateId
		{
			get { return f_EditStateId; }
			set { f_EditStateId = value; }
		}

		/// <summary>
		/// f_EditMan
		/// </summary>
		public string F_EditMan
		{
			get { return f_EditMan; }
			set { f_EditMan = value; }
		}

		/// <summary>
		/// f_EditTime
		/// </summary>
		public DateTime F_EditTime
		{
			get { return f_EditTime; }
			set { f_EditTime = value; }
		}

		/// <summary>
		/// f_IsOtherSystem
		/// </summary>
		public bool F_IsOtherSystem
		{
			get { return f_IsOtherSystem; }
			set { f_IsOtherSystem = value; }
		}

		/// <summary>
		/// f_OtherSystemCode
		/// </summary>
		public byte F_OtherSystemCode
		{
			get { return f_OtherSystemCode; }
			set { f_OtherSystemCode = value; }
		}

		/// <summary>
		/// f_OtherPrjPlayCode
		/// </summary>
		public string F_OtherPrjPlayCode
		{
			get { return f_OtherPrjPlayCode; }
			set { f_OtherPrjPlayCode = value; }
		}

		/// <summary>
		/// f_TicketTypeId
		/// </summary>
		public byte F_TicketTypeId
		{
			get { return f_TicketTypeId; }
			set { f_TicketTypeId = value; }
		}

		/// <summary>
		/// f_IsOtherTicketCode
		/// </summary>
		public bool F_IsOtherTicketCode
		{
			get { return f_IsOtherTicketCode; }
			set { f_IsOtherTicketCode = value; }
		}

		/// <summary>		/// 
		/// 发布选项:是否验票延时入场
		/// </summary>
		public bool F_IsCheckSaleDelay
		{
			get { return f_IsCheckSaleDelay; }
			set { f_IsCheckSaleDelay = value; }
		}

		/// <summary>		/// 
		/// 发布选项:延时入场时间设置(单位:分钟)
		/// </summary>
		public int F_CheckSaleDelay
		{
			get { return f_CheckSaleDelay; }
			set { f_CheckSaleDelay = value; }
		}

		/// <summary>		/// 
		/// 发布选项:验票允许时间开始
		/// </summary>
		public DateTime F_CheckTimeStart
		{
			get { return f_CheckTimeStart; }
			set { f_CheckTimeStart = value; }
		}

		/// <summary>		/// 
		/// 发布选项:验票允许时间结束
		/// </summary>
		public DateTime F_CheckTimeEnd
		{
			get { return f_CheckTimeEnd; }
			set { f_CheckTimeEnd = value; }
		}

		/// <summary>		/// 
		/// 发布选项:单票入场次数设置
		/// </summary>
		public int F_CheckAllowCount
		{
			get { return f_CheckAllowCount; }
			// Accepts any int, including 0 and negative values. The DataRow constructor already
			// yields 0 when the column is null.
			set { f_CheckAllowCount = value; }
		}

		/// <summary>		/// 
		/// 发布选项:单票同一入口读卡设置
		/// </summary>
		public int F_CheckSingleEquipmentCount
		{
			get { return f_CheckSingleEquipmentCount; }
			set { f_CheckSingleEquipmentCount = value; }
		}

		/// <summary>		/// 
		/// 发布选项:是否允许预约
		/// </summary>
		public bool F_IsBespeak
		{
			get { return f_IsBespeak; }
			set { f_IsBespeak = value; }
		}

		/// <summary>		/// 
		/// 发布选项:允许预约时间设置(单位:小时)
		/// </summary>
		public int F_AdvanceBespeak
		{
			get { return f_AdvanceBespeak; }
			set { f_AdvanceBespeak = value; }
		}

		/// <summary>		/// 
		/// 发布选项:是否限制销售数量
		/// </summary>
		public bool F_IsDayMaxSaleCount
		{
			get { return f_IsDayMaxSaleCount; }
			set { f_IsDayMaxSaleCount = value; }
		}

		/// <summary>		/// 
		/// 发布选项:每日销售票量上限
		/// </summary>
		public int F_MaxDaySaleCount
		{
			get { return f_MaxDaySaleCount; }
			set { f_MaxDaySaleCount = value; }
		}

		/// <summary>		/// 
		/// 当日销售量
		/// </summary>
		public int F_CurrentSaleCount
		{
			get { return f_CurrentSaleCount; }
			// The setter stores any int. No code in this class compares the count with
			// F_MaxDaySaleCount or resets it when F_CurrentSaleDate changes.
			set { f_CurrentSaleCount = value; }
		}

		/// <summary>		/// 
		/// 当前售出日期
		/// </summary>
		public DateTime F_CurrentSaleDate
		{
			get { return f_CurrentSaleDate; }
			set { f_CurrentSaleDate = value; }
		}

		/// <summary>		/// 
		/// 发布选项:同步频率(单位:分钟)
		/// </summary>
		public int F_SyncFrequency
		{
			get { return f_SyncFrequency; }
			set { f_SyncFrequency = value; }
		}

		/// <summary>		/// 
		/// 发布选项:同步时间
		/// </summary>
		public DateTime F_SyncTime
		{
			// F_SyncTime also feeds OfflineCheckDataPath, so changing it changes the folder name
			// that property reports.
			get { return f_SyncTime; }
			set { f_SyncTime = value; }
		}

		/// <summary>		/// 
		/// mybox管理端api的Appkey账户编号
		/// </summary>
		public string F_OtherApiUser
		{
			get { return f_OtherApiUser; }
			set { f_OtherApiUser = value; }
		}

		/// <summary>
		/// 数据列保存状态
        /// byte值0:该场次数据加载了所有，应该从服务器查询最新数据
        /// byte值1:该场次数据加载不完整，应该从服务器查询
		/// </summary>
		public byte SaveListState
		{
			// Any byte is accepted; the doc comment above defines meanings only for 0 and 1.
			get { return saveListState; }
			set { saveListState = value; }
		}

		/// <summary>
		/// 该场次的区域列表
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlaySeatPicArea> AreaList
		{
			// The getter returns the stored list reference itself, and the setter keeps the
			// caller's list. Edits made through either reference are seen by both, and null is
			// accepted.
			get { return areaList; }
			set { areaList = value; }
		}

		/// <summary>
		/// 该场次的价格列表
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlayPrice> PriceList
		{
			get { return priceList; }
			set { priceList = value; }
		}

		/// <summary>
		/// 该场次的无座价格列表
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlayPriceNoSeat> PriceNoSeatList
		{
			get { return priceNoSeatList; }
			set { priceNoSeatList = value; }
		}

		/// <summary>
		/// 该场次的价格验票用户列表
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlayPriceCheckOrderUser> PriceCheckOrderUserList
		{
			get { return priceCheckOrderUserList; }
			set { priceCheckOrderUserList = value; }
		}

		/// <summary>
		/// 该场次的销售策略列表
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlaySalePolicy> SalePolicyList
		{
			get { return salePolicyList; }
			set { salePolicyList = value; }
		}

		/// <summary>
		/// 该场次票面配置列表
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlayFace> FaceList
		{
			get { return faceList; }
			set { faceList = value; }
		}
		/// <summary>
		/// Expiry time for this instance, 60 seconds after construction unless set. This class only
		/// stores it and never compares it with the clock.
		/// </summary>
		public DateTime CacheOutTime
		{
			get { return outTime; }
			set
			{
				// Returning early on an equal value leaves the field exactly as assigning it
				// would; no notification or other action follows either way.
				if (outTime == value) return;
				outTime = value;
			}
		}

		/// <summary>
		/// 发布选项:预约客户信息提示配置
		/// </summary>
		public List<PrjPlay.Model.Tb_PrjPlayNoteConfig> NoteConfig
		{
            // Like the other child lists, this stays null until set and is not copied by the copy
            // constructor.
            get { return noteConfig; }
            set { noteConfig = value; }
		}

		/// <summary>
		/// 注意脱机验票共享文件夹path不包含MybOx
		/// </summary>
		public string OfflineCheckDataPath
		{
			// Builds "prjplay", then the id, an underscore, and SyncTime as 14 digits of year,
			// month, day, hour, minute and second. For example, id 12 gives prjplay12_ followed by
			// those 14 digits. The string is rebuilt on every read, so it follows later changes to
			// the id or sync time.
			get { return String.Format("prjplay{0}_{1}", f_Id.ToString(), f_SyncTime.ToString("yyyyMMddHHmmss")); }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Shows the id, the raw name field and the perform date. The date has no format string, so
		/// it prints in the current culture's default format.
		/// </summary>
		public override string ToString()
		{
			return string.Format(
			 "id:{0},name:{1},performDate:{2}",
			 F_Id, f_PrjName, F_PerformDate);
		}

		/// <summary>
		/// Two instances are equal when their id and edit time match, whatever the other fields
		/// hold. For example, two objects with id 7 and the same edit time are equal even if their
		/// names and prices differ. A null other throws NullReferenceException because it is
		/// dereferenced without a check. Only this typed overload is defined, so Equals(object)
		/// keeps the inherited reference comparison, while HashSet, Dictionary and List.Contains
		/// reach this overload through EqualityComparer&lt;T&gt;.Default.
		/// </summary>
		public bool Equals(Tb_PrjPlay other)
		{
			bool result = false;
			if (F_Id == other.F_Id && f_EditTime == other.f_EditTime)
			{
				result = true;
			}
			return result;
		}

        /// <summary>
        /// The hash comes from the id and edit time, the same values that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            // Equal id and edit-time pairs always give equal hashes, as Equals requires. XOR can
            // also map different pairs to the same hash, which costs only extra comparisons in
            // hashed collections.
            return F_Id.GetHashCode() ^ f_EditTime.GetHashCode();
        }
		#endregion

	}
}
