/*
 * Holds one project row as a serializable entity whose forty-two private fields, each behind a
 * property, default to string.Empty for text, zero or false for numbers and flags, and the
 * instance's creation time for dates. Four constructors fill them: an empty one that keeps those
 * defaults, a copy of another Tb_Project, one taking every field as an argument, and one reading a
 * DataRow by column name, where DBNull maps to the same kinds of default. F_Id has no setter, so
 * only construction assigns it, and it is the only value ToString, Equals and GetHashCode read.
 * SaveListState sits apart from the row fields.
 */
using System;
using System.Data;
namespace PrjPlay.Model
{
	/// <summary>
	/// Marks the type for field-based serialization, so formatters that honour the attribute write
	/// every private field, saveListState included, rather than the public properties.
	/// </summary>
	[Serializable]
	public class Tb_Project : IEquatable<Tb_Project> 
	{
		///<summary>
		/// id
		///</summary>		
		private int f_Id;
		/// <summary>
		/// No setter: only the constructors assign F_Id, and the empty constructor leaves it 0.
		/// Because equality and hashing read only this value, a fixed id also keeps an instance's
		/// hash stable.
		/// </summary>
		public int F_Id
		{
			get {return f_Id; }
		}
        ///<summary>
        /// 项目名
        ///</summary>		
        private string f_Name = string.Empty;
        /// <summary>
        /// Setters accept any value, null included; string.Empty comes only from the field
        /// initializer and from the DataRow constructor's DBNull branch.
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
		///<summary>
		/// 英文名
		///</summary>		
		private string f_NameEn = string.Empty;
		public string F_NameEn
		{
			get {return f_NameEn; }
			set {f_NameEn= value; }
		}
        ///<summary>
        /// 开始日期
        ///</summary>		
        private DateTime f_StartPerformDate = DateTime.Now;
        /// <summary>
        /// Defaults to the moment this instance was created rather than DateTime.MinValue, so a
        /// start date that was never set reads as the creation time.
        /// </summary>
        public DateTime F_StartPerformDate
        {
            get { return f_StartPerformDate; }
            set { f_StartPerformDate = value; }
        }
        ///<summary>
        /// 结束日期
        ///</summary>		
        private DateTime f_EndPerformDate = DateTime.Now;
        /// <summary>
        /// The setter stores any value; this class does not enforce an order between
        /// F_EndPerformDate and F_StartPerformDate.
        /// </summary>
        public DateTime F_EndPerformDate
        {
            get { return f_EndPerformDate; }
            set { f_EndPerformDate = value; }
        }
        ///<summary>
        /// 场次数
        ///</summary>		
        private int f_PlayCount;
        /// <summary>
        /// A stored count that is not derived from the performance dates.
        /// </summary>
        public int F_PlayCount
        {
            get { return f_PlayCount; }
            set { f_PlayCount = value; }
        }
        ///<summary>
        /// 项目链接
        ///</summary>		
        private string f_Url = string.Empty;
        public string F_Url
        {
            get { return f_Url; }
            set { f_Url = value; }
        }
        ///<summary>
        /// 演出描述
        ///</summary>		
        private string f_Desc = string.Empty;
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        ///<summary>
        /// 演出机构单位
        ///</summary>		
        private int f_OrganId;
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }
        ///<summary>
        /// 作者
        ///</summary>		
        private string f_AuthorId = string.Empty;
        public string F_AuthorId
        {
            get { return f_AuthorId; }
            set { f_AuthorId = value; }
        }
        ///<summary>
        /// 是否编辑状态：未编辑，编辑中，编辑完成
        ///</summary>		
        private byte f_EditStateId;
        /// <summary>
        /// A raw byte code. The summary above names three states, but the class stores whatever
        /// byte it is given and maps none of them.
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        ///<summary>
        /// 编辑人账号
        ///</summary>		
        private string f_EditMan = string.Empty;
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        ///<summary>
        /// 最后编辑时间
        ///</summary>		
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// No setter in this class updates F_EditTime when other fields change; it holds the last
        /// assigned value or the creation time.
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }
        ///<summary>
        /// 是否来源于外系统
        ///</summary>		
        private bool f_IsOtherSystem;
        /// <summary>
        /// False by default, and the DataRow constructor also gives false for a DBNull column.
        /// </summary>
        public bool F_IsOtherSystem
        {
            get { return f_IsOtherSystem; }
            set { f_IsOtherSystem = value; }
        }
        ///<summary>
        /// 来源系统的代码
        ///</summary>		
        private byte f_OtherSystemCode;
        /// <summary>
        /// Zero by default and for DBNull; the class gives no byte value a meaning.
        /// </summary>
        public byte F_OtherSystemCode
        {
            get { return f_OtherSystemCode; }
            set { f_OtherSystemCode = value; }
        }
        ///<summary>
        /// 外系统调用用户
        ///</summary>		
        private string f_OtherApiUser = string.Empty;
        public string F_OtherApiUser
        {
            get { return f_OtherApiUser; }
            set { f_OtherApiUser = value; }
        }
        ///<summary>
        /// OtherProjectCode
        ///</summary>		
        private string f_OtherProjectCode = string.Empty;
        public string F_OtherProjectCode
        {
            get { return f_OtherProjectCode; }
            set { f_OtherProjectCode = value; }
        }
        ///<summary>
        /// 演出母类别
        ///</summary>		
        private byte f_ParentTypeId;
        /// <summary>
        /// F_ParentTypeId and F_ChildTypeId are two independent bytes; nothing here checks that the
        /// child type fits under the parent.
        /// </summary>
        public byte F_ParentTypeId
        {
            get { return f_ParentTypeId; }
            set { f_ParentTypeId = value; }
        }
        ///<summary>
        /// 演出子类别
        ///</summary>		
        private byte f_ChildTypeId;
        public byte F_ChildTypeId
        {
            get { return f_ChildTypeId; }
            set { f_ChildTypeId = value; }
        }
        ///<summary>
        /// F_VenueId
        ///</summary>		
        private int f_VenueId;
        /// <summary>
        /// Zero both when never set and when the column is DBNull, so a 0 venue id cannot be told
        /// apart from a missing one.
        /// </summary>
        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }
        ///<summary>
        /// 售票终止日期
        ///</summary>		
        private DateTime f_SaleValidity = DateTime.Now;
        /// <summary>
        /// Defaults to the creation time like the other dates; the class does not compare it with
        /// the performance dates.
        /// </summary>
        public DateTime F_SaleValidity
        {
            get { return f_SaleValidity; }
            set { f_SaleValidity = value; }
        }
        ///<summary>
        /// 客户单位Id
        ///</summary>		
        private int f_ClientOrganId;
        /// <summary>
        /// The client organisation is stored as an id and also as a copied name and address;
        /// nothing here keeps F_ClientOrganName or F_ClientOrganAdd in step with F_ClientOrganId.
        /// </summary>
        public int F_ClientOrganId
        {
            get { return f_ClientOrganId; }
            set { f_ClientOrganId = value; }
        }
        ///<summary>
        /// 客户单位名称
        ///</summary>		
        private string f_ClientOrganName = string.Empty;
        public string F_ClientOrganName
        {
            get { return f_ClientOrganName; }
            set { f_ClientOrganName = value; }
        }
        ///<summary>
        /// 客户单位地址
        ///</summary>		
        private string f_ClientOrganAdd = string.Empty;
        public string F_ClientOrganAdd
        {
            get { return f_ClientOrganAdd; }
            set { f_ClientOrganAdd = value; }
        }
        ///<summary>
        /// 客户Id
        ///</summary>		
        private string f_ClientId = string.Empty;
        /// <summary>
        /// Unlike the int organisation ids, the client id is a string and defaults to string.Empty.
        /// </summary>
        public string F_ClientId
        {
            get { return f_ClientId; }
            set { f_ClientId = value; }
        }
        ///<summary>
        /// 客户姓名
        ///</summary>		
        private string f_ClientName = string.Empty;
        public string F_ClientName
        {
            get { return f_ClientName; }
            set { f_ClientName = value; }
        }
        ///<summary>
        /// 客户手机
        ///</summary>		
        private string f_ClientMobile = string.Empty;
        public string F_ClientMobile
        {
            get { return f_ClientMobile; }
            set { f_ClientMobile = value; }
        }
        ///<summary>
        /// 客户邮箱
        ///</summary>		
        private string f_ClientEmail = string.Empty;
        public string F_ClientEmail
        {
            get { return f_ClientEmail; }
            set { f_ClientEmail = value; }
        }
        ///<summary>
        /// 客户来源
        ///</summary>		
        private byte f_ClientFromTypeId;
        public byte F_ClientFromTypeId
        {
            get { return f_ClientFromTypeId; }
            set { f_ClientFromTypeId = value; }
        }
        ///<summary>
        /// 预计签约日期
        ///</summary>		
        private DateTime f_ExpectedSigningDate = DateTime.Now;
        public DateTime F_ExpectedSigningDate
        {
            get { return f_ExpectedSigningDate; }
            set { f_ExpectedSigningDate = value; }
        }
        ///<summary>
        /// 预计销售收入
        ///</summary>		
        private decimal f_ExpectedRevenue;
        /// <summary>
        /// Holds only the amount; the currency is the separate byte F_ExpectedRevenueCurrencyId,
        /// and nothing here converts between currencies.
        /// </summary>
        public decimal F_ExpectedRevenue
        {
            get { return f_ExpectedRevenue; }
            set { f_ExpectedRevenue = value; }
        }
        ///<summary>
        /// 预计销售收入货币Id
        ///</summary>		
        private byte f_ExpectedRevenueCurrencyId;
        public byte F_ExpectedRevenueCurrencyId
        {
            get { return f_ExpectedRevenueCurrencyId; }
            set { f_ExpectedRevenueCurrencyId = value; }
        }
        ///<summary>
        /// 场内预计观众人次
        ///</summary>		
        private int f_ExpectedPeoplesCount;
        public int F_ExpectedPeoplesCount
        {
            get { return f_ExpectedPeoplesCount; }
            set { f_ExpectedPeoplesCount = value; }
        }
        ///<summary>
        /// 预计带动经济增长
        ///</summary>		
        private decimal f_EconomicGrowth;
        /// <summary>
        /// Paired with F_EconomicGrowthCurrencyId in the same way as the expected revenue and its
        /// currency id.
        /// </summary>
        public decimal F_EconomicGrowth
        {
            get { return f_EconomicGrowth; }
            set { f_EconomicGrowth = value; }
        }
        ///<summary>
        /// 预计带动经济增长货币Id
        ///</summary>		
        private byte f_EconomicGrowthCurrencyId;
        public byte F_EconomicGrowthCurrencyId
        {
            get { return f_EconomicGrowthCurrencyId; }
            set { f_EconomicGrowthCurrencyId = value; }
        }
        ///<summary>
        /// 返佣人员姓名
        ///</summary>		
        private string f_SaleUserName = string.Empty;
        /// <summary>
        /// F_SaleUserName and F_SalerName are two independent strings; neither is derived from the
        /// other.
        /// </summary>
        public string F_SaleUserName
        {
            get { return f_SaleUserName; }
            set { f_SaleUserName = value; }
        }
        ///<summary>
        /// 返佣人员名称
        ///</summary>		
        private string f_SalerName = string.Empty;
        public string F_SalerName
        {
            get { return f_SalerName; }
            set { f_SalerName = value; }
        }
        ///<summary>
        /// 返佣归属机构
        ///</summary>		
        private int f_SaleOrganId;
        public int F_SaleOrganId
        {
            get { return f_SaleOrganId; }
            set { f_SaleOrganId = value; }
        }
        ///<summary>
        /// 备注
        ///</summary>		
        private string f_SaleDesc = string.Empty;
        public string F_SaleDesc
        {
            get { return f_SaleDesc; }
            set { f_SaleDesc = value; }
        }
        ///<summary>
        /// 发布状态
        ///</summary>		
        private byte f_PublicStateId;
        public byte F_PublicStateId
        {
            get { return f_PublicStateId; }
            set { f_PublicStateId = value; }
        }
        ///<summary>
        /// 发布日期
        ///</summary>		
        private DateTime f_PublicTime = DateTime.Now;
        public DateTime F_PublicTime
        {
            get { return f_PublicTime; }
            set { f_PublicTime = value; }
        }
        ///<summary>
        /// 发布次数
        ///</summary>		
        private int f_PublicCount;
        /// <summary>
        /// A stored counter; no member of this class increments it when F_PublicStateId or
        /// F_PublicTime change.
        /// </summary>
        public int F_PublicCount
        {
            get { return f_PublicCount; }
            set { f_PublicCount = value; }
        }
		/// <summary>
		/// Keeps every field at its initializer: F_Id 0, text string.Empty, numbers and flags zero
		/// or false, and each date the time this instance was created.
		/// </summary>
		public Tb_Project()
		{}
		/// <summary>
		/// Copies all forty-two row fields from mMode, which must not be null, because reading its
		/// properties would throw NullReferenceException. The string fields end up sharing the same
		/// immutable string objects. saveListState is not copied, so the copy starts with
		/// SaveListState 0.
		/// </summary>
		public Tb_Project(Tb_Project mMode)
		{
			// Assigning the private field is the only way to carry F_Id over, since the property
			// has no setter.
			this.f_Id = mMode.F_Id;
			this.f_Name = mMode.F_Name;
			this.f_NameEn = mMode.F_NameEn;
			this.f_StartPerformDate = mMode.F_StartPerformDate;
			this.f_EndPerformDate = mMode.F_EndPerformDate;
			this.f_PlayCount = mMode.F_PlayCount;
			this.f_Url = mMode.F_Url;
			this.f_Desc = mMode.F_Desc;
			this.f_OrganId = mMode.F_OrganId;
			this.f_AuthorId = mMode.F_AuthorId;
			this.f_EditStateId = mMode.F_EditStateId;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_IsOtherSystem = mMode.F_IsOtherSystem;
			this.f_OtherSystemCode = mMode.F_OtherSystemCode;
			this.f_OtherApiUser = mMode.F_OtherApiUser;
			this.f_OtherProjectCode = mMode.F_OtherProjectCode;
			this.f_ParentTypeId = mMode.F_ParentTypeId;
			this.f_ChildTypeId = mMode.F_ChildTypeId;
			this.f_VenueId = mMode.F_VenueId;
			this.f_SaleValidity = mMode.F_SaleValidity;
			this.f_ClientOrganId = mMode.F_ClientOrganId;
			this.f_ClientOrganName = mMode.F_ClientOrganName;
			this.f_ClientOrganAdd = mMode.F_ClientOrganAdd;
			this.f_ClientId = mMode.F_ClientId;
			this.f_ClientName = mMode.F_ClientName;
			this.f_ClientMobile = mMode.F_ClientMobile;
			this.f_ClientEmail = mMode.F_ClientEmail;
			this.f_ClientFromTypeId = mMode.F_ClientFromTypeId;
			this.f_ExpectedSigningDate = mMode.F_ExpectedSigningDate;
			this.f_ExpectedRevenue = mMode.F_ExpectedRevenue;
			this.f_ExpectedRevenueCurrencyId = mMode.F_ExpectedRevenueCurrencyId;
			this.f_ExpectedPeoplesCount = mMode.F_ExpectedPeoplesCount;
			this.f_EconomicGrowth = mMode.F_EconomicGrowth;
			this.f_EconomicGrowthCurrencyId = mMode.F_EconomicGrowthCurrencyId;
			this.f_SaleUserName = mMode.F_SaleUserName;
			this.f_SalerName = mMode.F_SalerName;
			this.f_SaleOrganId = mMode.F_SaleOrganId;
			this.f_SaleDesc = mMode.F_SaleDesc;
			this.f_PublicStateId = mMode.F_PublicStateId;
			this.f_PublicTime = mMode.F_PublicTime;
			this.f_PublicCount = mMode.F_PublicCount;
		}
		///<summary>
		///Constructor
		///</summary>
		public Tb_Project(int f_Id, string f_Name, string f_NameEn, DateTime f_StartPerformDate, DateTime f_EndPerformDate, int f_PlayCount, string f_Url, string f_Desc, int f_OrganId, string f_AuthorId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, bool f_IsOtherSystem, byte f_OtherSystemCode, string f_OtherApiUser, string f_OtherProjectCode, byte f_ParentTypeId, byte f_ChildTypeId, int f_VenueId, DateTime f_SaleValidity, int f_ClientOrganId, string f_ClientOrganName, string f_ClientOrganAdd, string f_ClientId, string f_ClientName, string f_ClientMobile, string f_ClientEmail, byte f_ClientFromTypeId, DateTime f_ExpectedSigningDate, decimal f_ExpectedRevenue, byte f_ExpectedRevenueCurrencyId, int f_ExpectedPeoplesCount, decimal f_EconomicGrowth, byte f_EconomicGrowthCurrencyId, string f_SaleUserName, string f_SalerName, int f_SaleOrganId, string f_SaleDesc, byte f_PublicStateId, DateTime f_PublicTime, int f_PublicCount)
		{
			// Every parameter has the same name as its field, so this. is needed on each line;
			// without it the parameter would be assigned to itself. Values are stored as given
			// with no checks, so a null string argument replaces the string.Empty default with
			// null.
			this.f_Id = f_Id;
			this.f_Name = f_Name;
			this.f_NameEn = f_NameEn;
			this.f_StartPerformDate = f_StartPerformDate;
			this.f_EndPerformDate = f_EndPerformDate;
			this.f_PlayCount = f_PlayCount;
			this.f_Url = f_Url;
			this.f_Desc = f_Desc;
			this.f_OrganId = f_OrganId;
			this.f_AuthorId = f_AuthorId;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_IsOtherSystem = f_IsOtherSystem;
			this.f_OtherSystemCode = f_OtherSystemCode;
			this.f_OtherApiUser = f_OtherApiUser;
			this.f_OtherProjectCode = f_OtherProjectCode;
			this.f_ParentTypeId = f_ParentTypeId;
			this.f_ChildTypeId = f_ChildTypeId;
			this.f_VenueId = f_VenueId;
			this.f_SaleValidity = f_SaleValidity;
			this.f_ClientOrganId = f_ClientOrganId;
			this.f_ClientOrganName = f_ClientOrganName;
			this.f_ClientOrganAdd = f_ClientOrganAdd;
			this.f_ClientId = f_ClientId;
			this.f_ClientName = f_ClientName;
			this.f_ClientMobile = f_ClientMobile;
			this.f_ClientEmail = f_ClientEmail;
			this.f_ClientFromTypeId = f_ClientFromTypeId;
			this.f_ExpectedSigningDate = f_ExpectedSigningDate;
			this.f_ExpectedRevenue = f_ExpectedRevenue;
			this.f_ExpectedRevenueCurrencyId = f_ExpectedRevenueCurrencyId;
			this.f_ExpectedPeoplesCount = f_ExpectedPeoplesCount;
			this.f_EconomicGrowth = f_EconomicGrowth;
			this.f_EconomicGrowthCurrencyId = f_EconomicGrowthCurrencyId;
			this.f_SaleUserName = f_SaleUserName;
			this.f_SalerName = f_SalerName;
			this.f_SaleOrganId = f_SaleOrganId;
			this.f_SaleDesc = f_SaleDesc;
			this.f_PublicStateId = f_PublicStateId;
			this.f_PublicTime = f_PublicTime;
			this.f_PublicCount = f_PublicCount;
		}
		///<summary>
	    ///通过一个DataRow初始化实体类
	    ///</summary>
		public Tb_Project(System.Data.DataRow dr)
		{
			// Each column is read by name, and DataRow.IsNull throws ArgumentException when the
			// table has no such column, so the row must carry all forty-two columns. A DBNull
			// value becomes the field default. Otherwise the boxed value is unboxed with an exact
			// cast that throws InvalidCastException on any other type; for example, an F_Id
			// arriving as Int64 fails the (int) cast.
			this.f_Id = dr.IsNull("F_Id")?0:(int)dr["F_Id"];
			this.f_Name = dr.IsNull("F_Name")?string.Empty:(string)dr["F_Name"];
			this.f_NameEn = dr.IsNull("F_NameEn")?string.Empty:(string)dr["F_NameEn"];
			// A DBNull start date becomes DateTime.Now at load time, so a missing date reads as
			// the moment the row was loaded.
			this.f_StartPerformDate = dr.IsNull("F_StartPerformDate")?DateTime.Now:(DateTime)dr["F_StartPerformDate"];
			this.f_EndPerformDate = dr.IsNull("F_EndPerformDate")?DateTime.Now:(DateTime)dr["F_EndPerformDate"];
			this.f_PlayCount = dr.IsNull("F_PlayCount")?0:(int)dr["F_PlayCount"];
			this.f_Url = dr.IsNull("F_Url")?string.Empty:(string)dr["F_Url"];
			this.f_Desc = dr.IsNull("F_Desc")?string.Empty:(string)dr["F_Desc"];
			this.f_OrganId = dr.IsNull("F_OrganId")?0:(int)dr["F_OrganId"];
			this.f_AuthorId = dr.IsNull("F_AuthorId")?string.Empty:(string)dr["F_AuthorId"];
			// Convert.ToByte(0) supplies byte 0 for DBNull. A non-null value must already be a
			// boxed Byte; an Int16 or Int32 value would throw on the (byte) unbox.
			this.f_EditStateId = dr.IsNull("F_EditStateId")?Convert.ToByte(0):(byte)dr["F_EditStateId"];
			this.f_EditMan = dr.IsNull("F_EditMan")?string.Empty:(string)dr["F_EditMan"];
			this.f_EditTime = dr.IsNull("F_EditTime")?DateTime.Now:(DateTime)dr["F_EditTime"];
			// A DBNull flag becomes false; a non-null value must be a boxed bool.
			this.f_IsOtherSystem = dr.IsNull("F_IsOtherSystem")?false:(bool)dr["F_IsOtherSystem"];
			this.f_OtherSystemCode = dr.IsNull("F_OtherSystemCode")?Convert.ToByte(0):(byte)dr["F_OtherSystemCode"];
			this.f_OtherApiUser = dr.IsNull("F_OtherApiUser")?string.Empty:(string)dr["F_OtherApiUser"];
			this.f_OtherProjectCode = dr.IsNull("F_OtherProjectCode")?string.Empty:(string)dr["F_OtherProjectCode"];
			this.f_ParentTypeId = dr.IsNull("F_ParentTypeId")?Convert.ToByte(0):(byte)dr["F_ParentTypeId"];
			this.f_ChildTypeId = dr.IsNull("F_ChildTypeId")?Convert.ToByte(0):(byte)dr["F_ChildTypeId"];
			this.f_VenueId = dr.IsNull("F_VenueId")?0:(int)dr["F_VenueId"];
			this.f_SaleValidity = dr.IsNull("F_SaleValidity")?DateTime.Now:(DateTime)dr["F_SaleValidity"];
			this.f_ClientOrganId = dr.IsNull("F_ClientOrganId")?0:(int)dr["F_ClientOrganId"];
			this.f_ClientOrganName = dr.IsNull("F_ClientOrganName")?string.Empty:(string)dr["F_ClientOrganName"];
			this.f_ClientOrganAdd = dr.IsNull("F_ClientOrganAdd")?string.Empty:(string)dr["F_ClientOrganAdd"];
			this.f_ClientId = dr.IsNull("F_ClientId")?string.Empty:(string)dr["F_ClientId"];
			this.f_ClientName = dr.IsNull("F_ClientName")?string.Empty:(string)dr["F_ClientName"];
			this.f_ClientMobile = dr.IsNull("F_ClientMobile")?string.Empty:(string)dr["F_ClientMobile"];
			this.f_ClientEmail = dr.IsNull("F_ClientEmail")?string.Empty:(string)dr["F_ClientEmail"];
			this.f_ClientFromTypeId = dr.IsNull("F_ClientFromTypeId")?Convert.ToByte(0):(byte)dr["F_ClientFromTypeId"];
			this.f_ExpectedSigningDate = dr.IsNull("F_ExpectedSigningDate")?DateTime.Now:(DateTime)dr["F_ExpectedSigningDate"];
			// 0m is the decimal zero for DBNull. The column must hold System.Decimal, so a double
			// value would throw on the cast.
			this.f_ExpectedRevenue = dr.IsNull("F_ExpectedRevenue")?0m:(decimal)dr["F_ExpectedRevenue"];
			this.f_ExpectedRevenueCurrencyId = dr.IsNull("F_ExpectedRevenueCurrencyId")?Convert.ToByte(0):(byte)dr["F_ExpectedRevenueCurrencyId"];
			this.f_ExpectedPeoplesCount = dr.IsNull("F_ExpectedPeoplesCount")?0:(int)dr["F_ExpectedPeoplesCount"];
			this.f_EconomicGrowth = dr.IsNull("F_EconomicGrowth")?0m:(decimal)dr["F_EconomicGrowth"];
			this.f_EconomicGrowthCurrencyId = dr.IsNull("F_EconomicGrowthCurrencyId")?Convert.ToByte(0):(byte)dr["F_EconomicGrowthCurrencyId"];
			this.f_SaleUserName = dr.IsNull("F_SaleUserName")?string.Empty:(string)dr["F_SaleUserName"];
			this.f_SalerName = dr.IsNull("F_SalerName")?string.Empty:(string)dr["F_SalerName"];
			this.f_SaleOrganId = dr.IsNull("F_SaleOrganId")?0:(int)dr["F_SaleOrganId"];
			this.f_SaleDesc = dr.IsNull("F_SaleDesc")?string.Empty:(string)dr["F_SaleDesc"];
			this.f_PublicStateId = dr.IsNull("F_PublicStateId")?Convert.ToByte(0):(byte)dr["F_PublicStateId"];
			// As with the other dates, DBNull yields the load time rather than a fixed marker
			// value.
			this.f_PublicTime = dr.IsNull("F_PublicTime")?DateTime.Now:(DateTime)dr["F_PublicTime"];
			// Last column read; SaveListState is not taken from the row and stays 0.
			this.f_PublicCount = dr.IsNull("F_PublicCount")?0:(int)dr["F_PublicCount"];
		}

		
        /// <summary>
        /// Kept outside the row data: no constructor reads or copies it, ToString, Equals and
        /// GetHashCode ignore it, and it starts at 0 for every instance. This class gives its byte
        /// values no meaning.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        #region IEquatable<Tb_Project> 成员

        /// <summary>
        /// Reports only the id; for example, an instance with F_Id 42 gives "id:42", and no other
        /// field appears.
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}", this.F_Id);
        }

        /// <summary>
        /// Two projects are equal when other is non-null and both have the same F_Id, whatever
        /// their other fields hold. For example, two instances with id 5 and different names
        /// compare equal, and so do two built with the empty constructor, since both have id 0. A
        /// null other gives false.
        /// </summary>
        public bool Equals(Tb_Project other)
        {
            bool bResult = false;
            // The null check comes first, so other.F_Id is never read on a null reference.
            if (other != null && this.F_Id == other.F_Id)
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Hashes F_Id alone, which matches Equals: equal ids give equal hashes. Int32.GetHashCode
        /// returns the value itself, so id 42 hashes to 42. Because F_Id has no setter, an
        /// instance's hash does not change while it is used as a dictionary key or set member.
        /// </summary>
        public override int GetHashCode()
        {
            return this.F_Id.GetHashCode();
        }
        #endregion
	}
}
