/*
 * Holds one project price row: four price amounts, a grade, ticket texts, check-count limits and
 * linked ids, plus runtime-only values such as buyer details, a seat id and a count. An instance
 * can be built in several ways. The parameterless constructor keeps field defaults, and the copy
 * constructor copies another instance. A chain of positional constructors lets each longer
 * overload call the next shorter one, then set its extra fields. The DataRow constructor turns
 * null columns into defaults. Equality and hashing use F_Id alone, and PriceFullName builds a
 * display label from the price, name, description and VIP mark.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 项目价格对象
    /// </summary>
    [Serializable()]
    public class Tb_PrjPlayPrice : IEquatable<Tb_PrjPlayPrice>
    {
        /// <summary>
        /// Leaves every field at its initializer: strings empty, F_CheckAllowCount and
        /// F_CheckSingleEquipmentCount at 1, F_EditTime at the moment of construction, and other
        /// numbers at 0.
        /// </summary>
        public Tb_PrjPlayPrice()
        {
        }

        /// <summary>
        /// Copies the 30 stored fields from mMode, including F_PrinterID, which no positional
        /// overload sets. SaveListState, F_Count, F_CName, F_cardtype, F_CardNo, F_Moble and
        /// F_SeatId are not copied and keep their defaults. A null mMode throws
        /// NullReferenceException at the first read.
        /// </summary>
        public Tb_PrjPlayPrice(Tb_PrjPlayPrice mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PriceGradeId = mMode.F_PriceGradeId;
            f_PurchasePrice = mMode.F_PurchasePrice;
            f_AgentPrice = mMode.F_AgentPrice;
            f_RetailPrice = mMode.F_RetailPrice;
            f_Price = mMode.F_Price;
            f_VipMark = mMode.F_VipMark;
            f_Desc = mMode.F_Desc;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
            f_FeeInfo = mMode.F_FeeInfo;
            f_FeeInclude = mMode.F_FeeInclude;
            f_FeeExclude = mMode.F_FeeExclude;
            f_FaceDesc1 = mMode.F_FaceDesc1;
            f_FaceDesc3 = mMode.F_FaceDesc3;
            f_FaceDesc2 = mMode.F_FaceDesc2;
            f_FaceDesc4 = mMode.F_FaceDesc4;
            f_CheckAllowCount = mMode.F_CheckAllowCount;
            f_CheckSingleEquipmentCount = mMode.F_CheckSingleEquipmentCount;
            f_Name = mMode.F_Name;
            f_PrjPlayFaceCodeId = mMode.F_PrjPlayFaceCodeId;
            f_OrderId = mMode.F_OrderId;
            f_DefaultLicUser = mMode.F_DefaultLicUser;
            f_OtherSystemApiUser = mMode.F_OtherSystemApiUser;
            f_OtherProjectCode = mMode.F_OtherProjectCode;
            f_PayApiId = mMode.F_PayApiId;
            f_PrinterID = mMode.F_PrinterID;
            f_IsOrderCheck = mMode.F_IsOrderCheck;
        }

        /// <summary>
        /// Sets the 24 core fields. F_DefaultLicUser, F_OtherSystemApiUser and F_OtherProjectCode
        /// stay empty, and F_PayApiId, F_PrinterID and F_IsOrderCheck stay 0. The face-text
        /// parameters come in the order 1, 3, 2, 4, so positional callers must pass the third text
        /// before the second. Field initializers run first, so the passed check counts replace the
        /// default of 1.
        /// </summary>
        public Tb_PrjPlayPrice(int f_Id, int f_PrjPlayId, byte f_PriceGradeId, decimal f_PurchasePrice, decimal f_AgentPrice, decimal f_RetailPrice, decimal f_Price, string f_VipMark, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_FeeInfo, string f_FeeInclude, string f_FeeExclude, string f_FaceDesc1, string f_FaceDesc3, string f_FaceDesc2, string f_FaceDesc4, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, string f_Name, int f_PrjPlayFaceCodeId, int f_OrderId)
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceGradeId = f_PriceGradeId;
            this.f_PurchasePrice = f_PurchasePrice;
            this.f_AgentPrice = f_AgentPrice;
            this.f_RetailPrice = f_RetailPrice;
            this.f_Price = f_Price;
            this.f_VipMark = f_VipMark;
            this.f_Desc = f_Desc;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_FeeInfo = f_FeeInfo;
            this.f_FeeInclude = f_FeeInclude;
            this.f_FeeExclude = f_FeeExclude;
            this.f_FaceDesc1 = f_FaceDesc1;
            this.f_FaceDesc3 = f_FaceDesc3;
            this.f_FaceDesc2 = f_FaceDesc2;
            this.f_FaceDesc4 = f_FaceDesc4;
            this.f_CheckAllowCount = f_CheckAllowCount;
            this.f_CheckSingleEquipmentCount = f_CheckSingleEquipmentCount;
            this.f_Name = f_Name;
            this.f_PrjPlayFaceCodeId = f_PrjPlayFaceCodeId;
            this.f_OrderId = f_OrderId;
        }

        /// <summary>
        /// Takes the face texts in the order 1, 2, 3, 4, then passes them on as 1, 3, 2, 4 to match
        /// the 24-argument signature, so each text still lands in its same-named field. For
        /// example, passing "a", "b", "c", "d" gives F_FaceDesc1 "a", F_FaceDesc2 "b", F_FaceDesc3
        /// "c" and F_FaceDesc4 "d". It then adds F_DefaultLicUser.
        /// </summary>
        public Tb_PrjPlayPrice(int f_Id, int f_PrjPlayId, byte f_PriceGradeId, decimal f_PurchasePrice, decimal f_AgentPrice, decimal f_RetailPrice, decimal f_Price, string f_VipMark, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_FeeInfo, string f_FeeInclude, string f_FeeExclude, string f_FaceDesc1, string f_FaceDesc2, string f_FaceDesc3, string f_FaceDesc4, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, string f_Name, int f_PrjPlayFaceCodeId, int f_OrderId, string f_DefaultLicUser)
            : this(f_Id, f_PrjPlayId, f_PriceGradeId, f_PurchasePrice, f_AgentPrice, f_RetailPrice, f_Price, f_VipMark, f_Desc, f_EditStateId, f_EditMan, f_EditTime, f_FeeInfo, f_FeeInclude, f_FeeExclude, f_FaceDesc1, f_FaceDesc3, f_FaceDesc2, f_FaceDesc4, f_CheckAllowCount, f_CheckSingleEquipmentCount, f_Name, f_PrjPlayFaceCodeId, f_OrderId)
        {
            this.f_DefaultLicUser = f_DefaultLicUser;
        }

        /// <summary>
        /// Chains to the 25-argument overload, which already uses the 1, 2, 3, 4 order, so the face
        /// texts pass straight through; then it sets the two other-system fields.
        /// </summary>
        public Tb_PrjPlayPrice(int f_Id, int f_PrjPlayId, byte f_PriceGradeId, decimal f_PurchasePrice, decimal f_AgentPrice, decimal f_RetailPrice, decimal f_Price, string f_VipMark, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_FeeInfo, string f_FeeInclude, string f_FeeExclude, string f_FaceDesc1, string f_FaceDesc2, string f_FaceDesc3, string f_FaceDesc4, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, string f_Name, int f_PrjPlayFaceCodeId, int f_OrderId, string f_DefaultLicUser, string f_OtherSystemApiUser, string f_OtherProjectCode)
            : this(f_Id, f_PrjPlayId, f_PriceGradeId, f_PurchasePrice, f_AgentPrice, f_RetailPrice, f_Price, f_VipMark, f_Desc, f_EditStateId, f_EditMan, f_EditTime, f_FeeInfo, f_FeeInclude, f_FeeExclude, f_FaceDesc1, f_FaceDesc2, f_FaceDesc3, f_FaceDesc4, f_CheckAllowCount, f_CheckSingleEquipmentCount, f_Name, f_PrjPlayFaceCodeId, f_OrderId, f_DefaultLicUser)
        {
            this.f_OtherSystemApiUser = f_OtherSystemApiUser;
            this.f_OtherProjectCode = f_OtherProjectCode;
        }

        /// <summary>
        /// Adds F_PayApiId on top of the 27-argument overload. The chain runs down to the
        /// 24-argument constructor before any body runs, so the innermost assignments happen first.
        /// </summary>
        public Tb_PrjPlayPrice(int f_Id, int f_PrjPlayId, byte f_PriceGradeId, decimal f_PurchasePrice, decimal f_AgentPrice, decimal f_RetailPrice, decimal f_Price, string f_VipMark, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_FeeInfo, string f_FeeInclude, string f_FeeExclude, string f_FaceDesc1, string f_FaceDesc2, string f_FaceDesc3, string f_FaceDesc4, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, string f_Name, int f_PrjPlayFaceCodeId, int f_OrderId, string f_DefaultLicUser, string f_OtherSystemApiUser, string f_OtherProjectCode, int f_PayApiId)
            : this(f_Id, f_PrjPlayId, f_PriceGradeId, f_PurchasePrice, f_AgentPrice, f_RetailPrice, f_Price, f_VipMark, f_Desc, f_EditStateId, f_EditMan, f_EditTime, f_FeeInfo, f_FeeInclude, f_FeeExclude, f_FaceDesc1, f_FaceDesc2, f_FaceDesc3, f_FaceDesc4, f_CheckAllowCount, f_CheckSingleEquipmentCount, f_Name, f_PrjPlayFaceCodeId, f_OrderId, f_DefaultLicUser, f_OtherSystemApiUser, f_OtherProjectCode)
        {
            this.f_PayApiId = f_PayApiId;
        }

        /// <summary>
        /// The longest overload, with 29 arguments, covers every stored field except F_PrinterID,
        /// which only the copy and DataRow constructors set.
        /// </summary>
        public Tb_PrjPlayPrice(int f_Id, int f_PrjPlayId, byte f_PriceGradeId, decimal f_PurchasePrice, decimal f_AgentPrice, decimal f_RetailPrice, decimal f_Price, string f_VipMark, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime, string f_FeeInfo, string f_FeeInclude, string f_FeeExclude, string f_FaceDesc1, string f_FaceDesc2, string f_FaceDesc3, string f_FaceDesc4, int f_CheckAllowCount, int f_CheckSingleEquipmentCount, string f_Name, int f_PrjPlayFaceCodeId, int f_OrderId, string f_DefaultLicUser, string f_OtherSystemApiUser, string f_OtherProjectCode, int f_PayApiId, int f_IsOrderCheck)
            : this(f_Id, f_PrjPlayId, f_PriceGradeId, f_PurchasePrice, f_AgentPrice, f_RetailPrice, f_Price, f_VipMark, f_Desc, f_EditStateId, f_EditMan, f_EditTime, f_FeeInfo, f_FeeInclude, f_FeeExclude, f_FaceDesc1, f_FaceDesc2, f_FaceDesc3, f_FaceDesc4, f_CheckAllowCount, f_CheckSingleEquipmentCount, f_Name, f_PrjPlayFaceCodeId, f_OrderId, f_DefaultLicUser, f_OtherSystemApiUser, f_OtherProjectCode, f_PayApiId)
        {
            this.f_IsOrderCheck = f_IsOrderCheck;
        }

        /// <summary>
        /// Reads 30 columns by name. A null column gives 0, an empty string, or the current time
        /// for F_EditTime. Each cast unboxes, so a column must hold exactly the matching type (int,
        /// byte, decimal, string or DateTime) or an InvalidCastException is thrown. A column
        /// missing from the table makes IsNull throw ArgumentException. Runtime-only values such as
        /// F_Count and F_SeatId are not read.
        /// </summary>
        public Tb_PrjPlayPrice(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            // The column must hold a boxed byte; a boxed int with the same grade value fails this
            // cast.
            f_PriceGradeId = dr.IsNull("F_PriceGradeId") ? (byte)0 : (byte)dr["F_PriceGradeId"];
            f_PurchasePrice = dr.IsNull("F_PurchasePrice") ? 0m : (decimal)dr["F_PurchasePrice"];
            f_AgentPrice = dr.IsNull("F_AgentPrice") ? 0m : (decimal)dr["F_AgentPrice"];
            f_RetailPrice = dr.IsNull("F_RetailPrice") ? 0m : (decimal)dr["F_RetailPrice"];
            f_Price = dr.IsNull("F_Price") ? 0m : (decimal)dr["F_Price"];
            f_VipMark = dr.IsNull("F_VipMark") ? string.Empty : (string)dr["F_VipMark"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? (byte)0 : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the time of reading, so two rows read a moment apart get
            // different values and the stored null is not kept.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_FeeInfo = dr.IsNull("F_FeeInfo") ? string.Empty : (string)dr["F_FeeInfo"];
            f_FeeInclude = dr.IsNull("F_FeeInclude") ? string.Empty : (string)dr["F_FeeInclude"];
            f_FeeExclude = dr.IsNull("F_FeeExclude") ? string.Empty : (string)dr["F_FeeExclude"];
            f_FaceDesc1 = dr.IsNull("F_FaceDesc1") ? string.Empty : (string)dr["F_FaceDesc1"];
            f_FaceDesc2 = dr.IsNull("F_FaceDesc2") ? string.Empty : (string)dr["F_FaceDesc2"];
            f_FaceDesc3 = dr.IsNull("F_FaceDesc3") ? string.Empty : (string)dr["F_FaceDesc3"];
            f_FaceDesc4 = dr.IsNull("F_FaceDesc4") ? string.Empty : (string)dr["F_FaceDesc4"];
            // A null here gives 0, not the default of 1 that the parameterless constructor leaves;
            // the same holds for F_CheckSingleEquipmentCount.
            f_CheckAllowCount = dr.IsNull("F_CheckAllowCount") ? 0 : (int)dr["F_CheckAllowCount"];
            f_CheckSingleEquipmentCount = dr.IsNull("F_CheckSingleEquipmentCount") ? 0 : (int)dr["F_CheckSingleEquipmentCount"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_PrjPlayFaceCodeId = dr.IsNull("F_PrjPlayFaceCodeId") ? 0 : (int)dr["F_PrjPlayFaceCodeId"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_DefaultLicUser = dr.IsNull("F_DefaultLicUser") ? string.Empty : (string)dr["F_DefaultLicUser"];
            f_OtherSystemApiUser = dr.IsNull("F_OtherSystemApiUser") ? string.Empty : (string)dr["F_OtherSystemApiUser"];
            f_OtherProjectCode = dr.IsNull("F_OtherProjectCode") ? string.Empty : (string)dr["F_OtherProjectCode"];
            f_PayApiId = dr.IsNull("F_PayApiId") ? 0 : (int)dr["F_PayApiId"];
            f_PrinterID = dr.IsNull("F_PrinterID") ? 0 : (int)dr["F_PrinterID"];
            f_IsOrderCheck = dr.IsNull("F_IsOrderCheck") ? 0 : (int)dr["F_IsOrderCheck"];
        }

        private int f_Id;
        /// <summary>
        /// id标记
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }
        
        
        
        

		private int f_PrjPlayId;
		/// <summary>
        /// 项目id标记
		/// </summary>
		public int F_PrjPlayId
		{
			get { return f_PrjPlayId; }
			set { f_PrjPlayId = value; }
		}	
		
		
			
		

		private byte f_PriceGradeId;
		/// <summary>
        /// 等级(1零售，2代售，3内部，4计调)
		/// </summary>
		public byte F_PriceGradeId
		{
			get { return f_PriceGradeId; }
			set { f_PriceGradeId = value; }
		}	
		
		
			
		

		private decimal f_PurchasePrice;
		/// <summary>
        /// 采购价
		/// </summary>
		public decimal F_PurchasePrice
		{
			get { return f_PurchasePrice; }
			set { f_PurchasePrice = value; }
		}	
		
		
			
		

		private decimal f_AgentPrice;
		/// <summary>
        /// 代售价
		/// </summary>
		public decimal F_AgentPrice
		{
			get { return f_AgentPrice; }
			set { f_AgentPrice = value; }
		}	
		
		
			
		

		private decimal f_RetailPrice;
		/// <summary>
        /// 零售价
		/// </summary>
		public decimal F_RetailPrice
		{
			get { return f_RetailPrice; }
			set { f_RetailPrice = value; }
		}	
		
		
			
		

		private decimal f_Price;
		/// <summary>
        /// 结算价
		/// </summary>
		public decimal F_Price
		{
			get { return f_Price; }
			set { f_Price = value; }
		}	
		
		
			
		

		private string f_VipMark = string.Empty;
		/// <summary>
        /// VIP价标记
		/// </summary>
		public string F_VipMark
		{
			get { return f_VipMark; }
			set { f_VipMark = value; }
		}	
		
		
			
		

		private string f_Desc = string.Empty;
		/// <summary>
        /// 说明
		/// </summary>
		public string F_Desc
		{
			get { return f_Desc; }
			set { f_Desc = value; }
		}	
		
		
			
		

		private int f_PrjPlayFaceCodeId;
		/// <summary>
        /// 门票编码id
		/// </summary>
		public int F_PrjPlayFaceCodeId
		{
			get { return f_PrjPlayFaceCodeId; }
			set { f_PrjPlayFaceCodeId = value; }
		}	
		
		
			
		

		private byte f_EditStateId;
		/// <summary>
        /// 修改状态
		/// </summary>
		public byte F_EditStateId
		{
			get { return f_EditStateId; }
			set { f_EditStateId = value; }
		}	
		
		
			
		

		private string f_EditMan = string.Empty;
		/// <summary>
        /// 修改帐号
		/// </summary>
		public string F_EditMan
		{
			get { return f_EditMan; }
			set { f_EditMan = value; }
		}	
		
		
			
		

		/// <summary>
		/// Evaluated for each instance as it is constructed, so objects built by the parameterless
		/// constructor carry their creation time until F_EditTime is set.
		/// </summary>
		private DateTime f_EditTime = DateTime.Now;
		/// <summary>
        /// 修改时间
		/// </summary>
		public DateTime F_EditTime
		{
			get { return f_EditTime; }
			set { f_EditTime = value; }
		}	
		
		
			
		

		private string f_FeeInfo = string.Empty;
		/// <summary>
        /// 费用说明
		/// </summary>
		public string F_FeeInfo
		{
			get { return f_FeeInfo; }
			set { f_FeeInfo = value; }
		}	
		
		
			
		

		private string f_FeeInclude = string.Empty;
		/// <summary>
        /// 费用包含
		/// </summary>
		public string F_FeeInclude
		{
			get { return f_FeeInclude; }
			set { f_FeeInclude = value; }
		}	
		
		
			
		

		private string f_FeeExclude = string.Empty;
		/// <summary>
        /// 费用不包含
		/// </summary>
		public string F_FeeExclude
		{
			get { return f_FeeExclude; }
			set { f_FeeExclude = value; }
		}	
		
		
			
		

		private string f_FaceDesc1 = string.Empty;
		/// <summary>
        /// 簡訊通用文案1
		/// </summary>
		public string F_FaceDesc1
		{
			get { return f_FaceDesc1; }
			set { f_FaceDesc1 = value; }
		}	
		
		
			
		

		private string f_FaceDesc3 = string.Empty;
		/// <summary>
        /// 簡訊通用文案3
		/// </summary>
		public string F_FaceDesc3
		{
			get { return f_FaceDesc3; }
			set { f_FaceDesc3 = value; }
		}	
		
		
			
		

		private string f_FaceDesc2 = string.Empty;
		/// <summary>
        /// 簡訊通用文案2
		/// </summary>
		public string F_FaceDesc2
		{
			get { return f_FaceDesc2; }
			set { f_FaceDesc2 = value; }
		}	
		
		
			
		

		private string f_FaceDesc4 = string.Empty;
		/// <summary>
        /// 簡訊通用文案4
		/// </summary>
		public string F_FaceDesc4
		{
			get { return f_FaceDesc4; }
			set { f_FaceDesc4 = value; }
		}	
		
		
			
		

		/// <summary>
		/// The default of 1 survives only the parameterless constructor; every other constructor
		/// overwrites it, and the DataRow one writes 0 for a null column.
		/// </summary>
		private int f_CheckAllowCount = 1;
		/// <summary>
        /// 检票允许检票次数
		/// </summary>
		public int F_CheckAllowCount
		{
			get { return f_CheckAllowCount; }
			set { f_CheckAllowCount = value; }
		}	
		
		
			
		

		private int f_CheckSingleEquipmentCount = 1;
		/// <summary>
        /// 检票单台设备允许验票次数
		/// </summary>
		public int F_CheckSingleEquipmentCount
		{
			get { return f_CheckSingleEquipmentCount; }
			set { f_CheckSingleEquipmentCount = value; }
		}

        private string f_Name = string.Empty;
        /// <summary>
        /// 名称
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        private int f_OrderId;
        /// <summary>
        /// 排序
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        private string f_DefaultLicUser = string.Empty;
        /// <summary>
        /// 门票打印界面默认的取票人信息(N 取票人姓名,C 身份证号码)
        /// </summary>
        public string F_DefaultLicUser
        {
            get { return f_DefaultLicUser; }
            set { f_DefaultLicUser = value; }
        }

        private string f_OtherSystemApiUser = string.Empty;
        /// <summary>
        /// 数字签名检票时是否向数字签名系统调用用户信息
        /// </summary>
        public string F_OtherSystemApiUser
        {
            get { return f_OtherSystemApiUser; }
            set { f_OtherSystemApiUser = value; }
        }

        private string f_OtherProjectCode = string.Empty;
        /// <summary>
        /// 数字签名检票时对接的项目编码
        /// </summary>
        public string F_OtherProjectCode
        {
            get { return f_OtherProjectCode; }
            set { f_OtherProjectCode = value; }
        }

        private int f_PrinterID;
        /// <summary>
        /// 出票打印机（与客户端打印机的 F_PrinterID 对应）
        /// </summary>
        public int F_PrinterID
        {
            get { return f_PrinterID; }
            set { f_PrinterID = value; }
        }

        private int f_PayApiId;
        /// <summary>
        /// 数字签名检票时对接的支付系统方式
        /// </summary>
        public int F_PayApiId
        {
            get { return f_PayApiId; }
            set { f_PayApiId = value; }
        }

        private int f_IsOrderCheck;
        /// <summary>
        /// 是否按订单检票(0：否，1：是)
        /// </summary>
        public int F_IsOrderCheck
        {
            get { return f_IsOrderCheck; }
            set { f_IsOrderCheck = value; }
        }

        /// <summary>
        /// No constructor sets this field or the ones below it through f_SeatId, so they hold their
        /// initializer values until set through their properties after construction.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 保存已导出的列表状态
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }

        private int f_Count = 0;
        public int F_Count
        {
            get
            {
                return f_Count;
            }
            set
            {
                f_Count = value;
            }
        }

        private string f_cname = string.Empty;
        /// <summary>
        /// C名称
        /// </summary>
        public string F_CName
        {
            get
            {
                return f_cname;
            }
            set
            {
                f_cname = value;
            }
        }

        private byte f_cardtype = 0;
        /// <summary>
        /// 證件種類
        /// </summary>
        public byte F_cardtype
        {
            get
            {
                return f_cardtype;
            }
            set
            {
                f_cardtype = value;
            }
        }


        private string f_cardno = string.Empty;
        /// <summary>
        /// 證件號
        /// </summary>
        public string F_CardNo
        {
            get
            {
                return f_cardno;
            }
            set
            {
                f_cardno = value;
            }

        }

        private string f_Moble = string.Empty;
        /// <summary>
        /// F_Moble
        /// </summary>
        public string F_Moble
        {
            get
            {
                return f_Moble;
            }
            set
            {
                f_Moble = value;
            }
        }

        private int f_SeatId = 0;
        public int F_SeatId
        {
            get
            {
                return f_SeatId;
            }
            set
            {
                f_SeatId = value;
            }
        }


        /// <summary>
        /// Builds a display label from F_Price and a name. F_VipMark and F_Name must be non-null
        /// because each is trimmed, and so must F_Desc when F_Name is blank.
        /// </summary>
        public string PriceFullName
        {
            get
            {
                string temp = "";
                // This local hides the field of the same name, so the working copy changes without
                // altering F_Name.
                string f_Name = F_Name.Trim();
                // An all-blank name falls back to the trimmed description.
                if (f_Name.Length == 0)
                {
                    f_Name = F_Desc.Trim();
                }
                // Compares against the untrimmed mark, so the mark is skipped only when the name
                // equals it exactly. For example, name "VIP" with mark "VIP" stays "VIP", while
                // mark "VIP " gives "VIPVIP".
                if (f_Name != F_VipMark)
                {
                    f_Name += F_VipMark.Trim();
                }
                // Example: price 120.5, blank name, description " Adult " and mark "VIP" give
                // "Adult", then "AdultVIP", so the label is "120.5元[AdultVIP]".
                if (f_Name.Length > 0)
                {
                    // The custom format "#.#" keeps at most one decimal and drops a zero fraction.
                    // So 12.34 shows as "12.3" and 100 as "100", while a price of 0 shows only "元"
                    // because "#" prints no digit for zero.
                    temp = string.Format("{0:#.#元}[{1}]", F_Price, f_Name);
                }
                else
                {
                    // With both name and mark empty, only the price is shown, for example
                    // "120.5元".
                    temp = string.Format("{0:#.#元}", F_Price);
                }
                return temp;
            }
        }

        /// <summary>
        /// Shows only the id, for example "id:42".
        /// </summary>
        public override string ToString()
        {
            return string.Format("id:{0}", F_Id);
        }

        /// <summary>
        /// Compares F_Id alone, so two objects with different prices but the same id are equal, and
        /// rows read with a null F_Id (both 0) match each other. Generic collections that use
        /// EqualityComparer&lt;T&gt;.Default pick up this method. A null other throws
        /// NullReferenceException.
        /// </summary>
        public bool Equals(Tb_PrjPlayPrice other)
        {
            bool flag = false;
            if (this.F_Id == other.F_Id)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Hashes the same F_Id that Equals compares, so equal objects share a hash. Changing F_Id
        /// while the object sits in a hash-based collection leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return f_Id.GetHashCode();
        }
    }
}
