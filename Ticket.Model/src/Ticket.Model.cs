/*
 * Defines serializable record classes that each mirror one database table, plus a small
 * lock-detail class that one of them holds in a list. Each table class keeps private fields behind
 * public properties and has a parameterless constructor. A class may also be filled through a
 * constructor taking every column value, a copy constructor reading another instance's properties,
 * or a constructor reading a System.Data.DataRow by column name that turns DBNull into 0, false,
 * an empty string or the current time. Four classes carry a SaveListState byte next to the column
 * fields. Two hold lists: a region's child regions and a request flow's RequestLockUser entries.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Ticket.Model
{
    /// <summary>
    /// Tb_SysUserFrozenOrder:实体类
    /// </summary>
    [Serializable]
    public class Tb_SysUserFrozenOrder
    {
        /// <summary>
        /// Leaves every field at its initializer. Strings are empty, numbers are zero, and both
        /// dates hold the moment of construction, because DateTime.Now in a field initializer is
        /// read once for each new instance.
        /// </summary>
        public Tb_SysUserFrozenOrder()
		{}
        #region Model
		/// <summary>
		/// Only constructors write this value, because F_Id has no setter, so an instance built
		/// with the parameterless constructor keeps 0 here.
		/// </summary>
		private int f_Id;
		/// <summary>
		/// The string fields start as string.Empty rather than null, so a fresh instance returns
		/// empty text from F_OrderNo, F_UserName, F_Desc, F_EditUser and F_CreateUser until a
		/// caller assigns something else, null included.
		/// </summary>
		private string f_OrderNo=string.Empty;
		private int f_RId;
		/// <summary>
		/// The byte codes F_Type, F_RechargeSourceId and F_StateId accept any value from 0 to 255;
		/// this class stores whatever is set and never checks it.
		/// </summary>
		private byte f_Type;
		private string f_UserName=string.Empty;
		private int f_OrganId;
		/// <summary>
		/// Kept as decimal, so base-ten amounts such as 0.10 are held exactly, with no binary
		/// rounding.
		/// </summary>
		private decimal f_RechargelMoney;
		private byte f_RechargeSourceId;
		private string f_Desc=string.Empty;
		private byte f_StateId;
		private string f_EditUser=string.Empty;
		/// <summary>
		/// Both timestamps default to the time the object is created, not the time it is saved. An
		/// object built at 10:00 and stored at 10:05 still carries 10:00 unless a caller overwrites
		/// it.
		/// </summary>
		private DateTime f_EditDate=DateTime.Now;
		private string f_CreateUser=string.Empty;
		private DateTime f_CreateDate=DateTime.Now;
		/// <summary>
		/// Read-only to callers; the 14-argument constructor and the copy constructor are the only
		/// places that set it.
		/// </summary>
		public int F_Id
		{
            get{ return f_Id; }
		}
		public string F_OrderNo
		{
			set{ f_OrderNo=value;}
			get{return f_OrderNo;}
		}
		/// <summary>
		/// 订单Id
		/// </summary>
		public int F_RId
		{
			set{ f_RId=value;}
			get{return f_RId;}
		}
		/// <summary>
		/// 冻结或释放
		/// </summary>
		public byte F_Type
		{
			set{ f_Type=value;}
			get{return f_Type;}
		}
		public string F_UserName
		{
			set{ f_UserName=value;}
			get{return f_UserName;}
		}
		public int F_OrganId
		{
			set{ f_OrganId=value;}
            get { return f_OrganId; }
		}
		public decimal F_RechargelMoney
		{
			set{ f_RechargelMoney=value;}
            get { return f_RechargelMoney; }
		}
		/// <summary>
		/// 充值来源
		/// </summary>
		public byte F_RechargeSourceId
		{
			set{ f_RechargeSourceId=value;}
            get { return f_RechargeSourceId; }
		}
		public string F_Desc
		{
			set{ f_Desc=value;}
			get{return f_Desc;}
		}
		public byte F_StateId
		{
			set{ f_StateId=value;}
			get{return f_StateId;}
		}
		public string F_EditUser
		{
			set{ f_EditUser=value;}
			get{return f_EditUser;}
		}
		public DateTime F_EditDate
		{
			set{ f_EditDate=value;}
			get{return f_EditDate;}
		}
		public string F_CreateUser
		{
			set{ f_CreateUser=value;}
			get{return f_CreateUser;}
		}
		public DateTime F_CreateDate
		{
			set{ f_CreateDate=value;}
			get{return f_CreateDate;}
		}
  
        /// <summary>
        /// Neither value-taking constructor assigns this field, so every instance starts at 0,
        /// which matches none of the documented codes, until a caller sets it.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 状态 1新增 2修改 3删除 4物理删除
        /// </summary>
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        
        /// <summary>
        /// 复制模型
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_SysUserFrozenOrder(Tb_SysUserFrozenOrder mMode)
        {
            // Reads each source property into the matching field, including F_Id, which cannot be
            // set any other way; a null mMode throws NullReferenceException on this first read.
            // SaveListState is not carried over, so the copy starts at 0. Every field is a value
            // type or an immutable string, so later changes to either object leave the other
            // unchanged.
            this.f_Id = mMode.F_Id;
            this.f_OrderNo = mMode.F_OrderNo;
            this.f_RId = mMode.F_RId;
            this.f_Type = mMode.F_Type;
            this.f_UserName = mMode.F_UserName;
            this.f_OrganId = mMode.F_OrganId;
            this.f_RechargelMoney = mMode.F_RechargelMoney;
            this.f_RechargeSourceId = mMode.F_RechargeSourceId;
            this.f_Desc = mMode.F_Desc;
            this.f_StateId = mMode.F_StateId;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
            this.f_CreateUser = mMode.F_CreateUser;
            this.f_CreateDate = mMode.F_CreateDate;
        }
        #endregion Model

        /// <summary>
        /// Assigns every column in declared order without checks. Null strings are stored as given,
        /// replacing the string.Empty defaults, and the two DateTime arguments replace the
        /// construction-time defaults.
        /// </summary>
        public Tb_SysUserFrozenOrder(int f_Id,string f_OrderNo,int f_RId,byte f_Type,string f_UserName,int f_OrganId,decimal f_RechargelMoney,byte f_RechargeSourceId,string f_Desc,byte f_StateId,string f_EditUser,DateTime f_EditDate,string f_CreateUser,DateTime f_CreateDate)
        {
            this.f_Id = f_Id;
            this.f_OrderNo = f_OrderNo;
            this.f_RId = f_RId;
            this.f_Type = f_Type;
            this.f_UserName = f_UserName;
            this.f_OrganId = f_OrganId;
            this.f_RechargelMoney = f_RechargelMoney;
            this.f_RechargeSourceId = f_RechargeSourceId;
            this.f_Desc = f_Desc;
            this.f_StateId = f_StateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_CreateUser = f_CreateUser;
            this.f_CreateDate = f_CreateDate;
        }
	}
	/// <summary>
	/// 角色——功能关系表:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_SysRoleInFunc
    {
        /// <summary>
        /// F_Id stays 0, which callers cannot change afterwards, while F_RoleId starts empty and
        /// F_FuncId at 0 until set.
        /// </summary>
        public Tb_SysRoleInFunc()
		{}
        #region Model
        private int f_Id;
		/// <summary>
		/// The role key is held as text while the function key is an int, so the DataRow
		/// constructor unboxes F_RoleId as string and F_FuncId as int.
		/// </summary>
		private string f_RoleId = string.Empty;
		private int f_FuncId;

        /// <summary>
		/// ID
		/// </summary>
		public int F_Id
		{
			get{ return f_Id; }
		}

		/// <summary>
		/// 用户角色Id
		/// </summary>
		public string F_RoleId
		{
			get{ return f_RoleId; }
			set{ f_RoleId = value;}
		}
		/// <summary>
		/// 角色所具有的功能
		/// </summary>
		public int F_FuncId
		{
			get{ return f_FuncId; }
			set{ f_FuncId = value;}
		}
        #endregion Model

        /// <summary>
        /// Starts at 0. Neither the three-argument constructor nor the DataRow constructor sets it,
        /// so rows read from a table carry 0 until a caller marks them.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 状态 1新增 2修改 3删除 4物理删除
        /// </summary>
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }

        /// <summary>
        /// Builds an instance from raw values; it is one of the two ways to set the otherwise
        /// read-only F_Id.
        /// </summary>
        public Tb_SysRoleInFunc(int f_Id, string f_RoleId, int f_FuncId)
        {
            this.f_Id = f_Id;
            this.f_RoleId = f_RoleId;
            this.f_FuncId = f_FuncId;
        }
        /// <summary>
        /// 识别行
        /// </summary>
        /// <param name="dr"></param>
        public Tb_SysRoleInFunc(DataRow dr)
        {
            // Columns are read by name, so the row's table must contain F_Id, F_RoleId and
            // F_FuncId, or DataRow.IsNull throws ArgumentException. DBNull becomes 0 or
            // string.Empty. Any other value must be boxed as the exact type cast to, so a long in
            // F_Id throws InvalidCastException instead of converting. Example: F_Id 7, F_RoleId
            // DBNull and F_FuncId 12 give 7, an empty string and 12.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_RoleId = dr.IsNull("F_RoleId") ? string.Empty : (string)dr["F_RoleId"];
            this.f_FuncId = dr.IsNull("F_FuncId") ? 0 : (int)dr["F_FuncId"];
        }
	}
	/// <summary>
	/// 客户账户授信管理:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_SysOrganLineOfCredit
    {
        /// <summary>
        /// Leaves amounts at 0, F_IsQuota false, strings empty, and both dates at the construction
        /// time.
        /// </summary>
        public Tb_SysOrganLineOfCredit()
		{}
        #region Model
        /// <summary>
        /// Only constructors set it, because F_Id is read-only to callers.
        /// </summary>
        private int f_Id;
		private int f_OrganId;
		private byte f_PayMoneyType;
		/// <summary>
		/// The four amounts F_DepositMoney, F_LineOfCreadit, F_RealMoney and F_LastMoney are stored
		/// independently. Nothing in this class derives one from another, so each holds only what
		/// was last assigned or read from a row.
		/// </summary>
		private decimal f_DepositMoney;
		private decimal f_LineOfCreadit;
		private decimal f_RealMoney;
		private decimal f_LastMoney;
		/// <summary>
		/// The warning amount and contact fields are stored whatever this flag holds; this class
		/// never consults it.
		/// </summary>
		private bool f_IsQuota;
		private decimal f_WaringMoney;
		private string f_WaringMobile=string.Empty;
		private string f_WaringEmail=string.Empty;
		private decimal f_LastRechargeMoney;
		/// <summary>
		/// A NULL F_LastRechargeTime column also becomes the load time in the DataRow constructor,
		/// so the value alone does not show whether a recharge was recorded.
		/// </summary>
		private DateTime f_LastRechargeTime=DateTime.Now;
		private string f_LastRechargeUser=string.Empty;
		private byte f_StateId;
		private string f_EditUser=string.Empty;
		private DateTime f_EditDate=DateTime.Now;
		public int F_Id
		{
            get{ return f_Id; }
		}
		/// <summary>
		/// 出票机构ID
		/// </summary>
		public int F_OrganId
		{
			set{ f_OrganId=value;}
			get{return f_OrganId;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public byte F_PayMoneyType
		{
			set{ f_PayMoneyType=value;}
			get{return f_PayMoneyType;}
		}
		/// <summary>
		/// 预存款
		/// </summary>
		public decimal F_DepositMoney
		{
			set{ f_DepositMoney=value;}
			get{return f_DepositMoney;}
		}
		/// <summary>
		/// 授信金额
		/// </summary>
		public decimal F_LineOfCreadit
		{
			set{ f_LineOfCreadit=value;}
			get{return f_LineOfCreadit;}
		}
		/// <summary>
		/// 使用余额
		/// </summary>
		public decimal F_RealMoney
		{
			set{ f_RealMoney=value;}
			get{return f_RealMoney;}
		}
		/// <summary>
		/// 余额
		/// </summary>
		public decimal F_LastMoney
		{
			set{ f_LastMoney=value;}
			get{return f_LastMoney;}
		}
		/// <summary>
		/// 是否开启预警
		/// </summary>
		public bool F_IsQuota
		{
			set{ f_IsQuota=value;}
			get{return f_IsQuota;}
		}
		/// <summary>
		/// 预警金额
		/// </summary>
		public decimal F_WaringMoney
		{
			set{ f_WaringMoney=value;}
			get{return f_WaringMoney;}
		}
		/// <summary>
		/// 预警通知手机
		/// </summary>
		public string F_WaringMobile
		{
			set{ f_WaringMobile=value;}
			get{return f_WaringMobile;}
		}
		/// <summary>
		/// 预警通知邮箱
		/// </summary>
		public string F_WaringEmail
		{
			set{ f_WaringEmail=value;}
			get{return f_WaringEmail;}
		}
		/// <summary>
		/// 最後一次充值金額
		/// </summary>
		public decimal F_LastRechargeMoney
		{
			set{ f_LastRechargeMoney=value;}
			get{return f_LastRechargeMoney;}
		}
		/// <summary>
		/// 最後一次充值時間
		/// </summary>
		public DateTime F_LastRechargeTime
		{
			set{ f_LastRechargeTime=value;}
			get{return f_LastRechargeTime;}
		}
		/// <summary>
		/// 最後一次充值人員
		/// </summary>
		public string F_LastRechargeUser
		{
			set{ f_LastRechargeUser=value;}
			get{return f_LastRechargeUser;}
		}
		/// <summary>
		/// 状态: 0启用 1停用
		/// </summary>
		public byte F_StateId
		{
			set{ f_StateId=value;}
			get{return f_StateId;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string F_EditUser
		{
			set{ f_EditUser=value;}
			get{return f_EditUser;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime F_EditDate
		{
			set{ f_EditDate=value;}
			get{return f_EditDate;}
		}
        #endregion Model

        /// <summary>
        /// Neither the copy constructor nor the DataRow constructor sets this field, so copies and
        /// loaded rows both start at 0.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 状态 1新增 2修改 3删除 4物理删除
        /// </summary>
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        /// <summary>
        /// 复制模型
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_SysOrganLineOfCredit(Tb_SysOrganLineOfCredit mMode)
        {
     		// Copies all seventeen column values through the source's properties and leaves
     		// SaveListState at 0; a null mMode throws NullReferenceException at this first read.
     		this.f_Id = mMode.F_Id;
			this.f_OrganId = mMode.F_OrganId;
			this.f_PayMoneyType = mMode.F_PayMoneyType;
			this.f_DepositMoney = mMode.F_DepositMoney;
			this.f_LineOfCreadit = mMode.F_LineOfCreadit;
			this.f_RealMoney = mMode.F_RealMoney;
			this.f_LastMoney = mMode.F_LastMoney;
			this.f_IsQuota = mMode.F_IsQuota;
			this.f_WaringMoney = mMode.F_WaringMoney;
			this.f_WaringMobile = mMode.F_WaringMobile;
			this.f_WaringEmail = mMode.F_WaringEmail;
			this.f_LastRechargeMoney = mMode.F_LastRechargeMoney;
			this.f_LastRechargeTime = mMode.F_LastRechargeTime;
			this.f_LastRechargeUser = mMode.F_LastRechargeUser;
			this.f_StateId = mMode.F_StateId;
			this.f_EditUser = mMode.F_EditUser;
			this.f_EditDate = mMode.F_EditDate;
        }

        public Tb_SysOrganLineOfCredit(int f_Id,int f_OrganId,byte f_PayMoneyType,decimal f_DepositMoney,decimal f_LineOfCreadit,decimal f_RealMoney,decimal f_LastMoney,
            bool f_IsQuota,decimal f_WaringMoney,string f_WaringMobile,string f_WaringEmail,decimal f_LastRechargeMoney,DateTime f_LastRechargeTime,
            string f_LastRechargeUser,byte f_StateId,string f_EditUser,DateTime f_EditDate)
        {
            // Stores the arguments without validation; a negative f_LineOfCreadit or an empty
            // f_WaringMobile is kept as given.
            this.f_Id = f_Id;
            this.f_OrganId = f_OrganId;
            this.f_PayMoneyType = f_PayMoneyType;
            this.f_DepositMoney = f_DepositMoney;
            this.f_LineOfCreadit = f_LineOfCreadit;
            this.f_RealMoney = f_RealMoney;
            this.f_LastMoney = f_LastMoney;
            this.f_IsQuota = f_IsQuota;
            this.f_WaringMoney = f_WaringMoney;
            this.f_WaringMobile = f_WaringMobile;
            this.f_WaringEmail = f_WaringEmail;
            this.f_LastRechargeMoney = f_LastRechargeMoney;
            this.f_LastRechargeTime = f_LastRechargeTime;
            this.f_LastRechargeUser = f_LastRechargeUser;
            this.f_StateId = f_StateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
        }
         /// <summary>
        /// 识别行
        /// </summary>
        /// <param name="dr"></param>
        public Tb_SysOrganLineOfCredit(DataRow dr)
        {
            // Each column name must exist in the row's table, or IsNull throws ArgumentException.
            // A value that is not null is unboxed with an exact-type cast, so the columns must
            // arrive as Int32, Byte, Decimal, Boolean, String and DateTime, matching each field.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            // Convert.ToByte(0) gives the null branch the same byte type as the cast branch.
            // DBNull yields 0, and a stored 3 yields 3.
            this.f_PayMoneyType = dr.IsNull("F_PayMoneyType") ? Convert.ToByte(0) : (byte)dr["F_PayMoneyType"];
            // The int literal 0 widens to decimal, so a NULL F_DepositMoney reads as 0m.
            this.f_DepositMoney = dr.IsNull("F_DepositMoney") ? 0 : (decimal)dr["F_DepositMoney"];
            this.f_LineOfCreadit = dr.IsNull("F_LineOfCreadit") ? 0 : (decimal)dr["F_LineOfCreadit"];
            this.f_RealMoney = dr.IsNull("F_RealMoney") ? 0 : (decimal)dr["F_RealMoney"];
            this.f_LastMoney = dr.IsNull("F_LastMoney") ? 0 : (decimal)dr["F_LastMoney"];
            // A NULL flag reads as false, the same as a stored false.
            this.f_IsQuota = dr.IsNull("F_IsQuota") ? false : (bool)dr["F_IsQuota"];
            this.f_WaringMoney = dr.IsNull("F_WaringMoney") ? 0 : (decimal)dr["F_WaringMoney"];
            this.f_WaringMobile = dr.IsNull("F_WaringMobile") ? string.Empty : (string)dr["F_WaringMobile"];
            this.f_WaringEmail = dr.IsNull("F_WaringEmail") ? string.Empty : (string)dr["F_WaringEmail"];
            this.f_LastRechargeMoney = dr.IsNull("F_LastRechargeMoney") ? 0 : (decimal)dr["F_LastRechargeMoney"];
            // A NULL recharge time is replaced with DateTime.Now at the moment of reading, so two
            // loads of the same row a minute apart give values a minute apart.
            this.f_LastRechargeTime = dr.IsNull("F_LastRechargeTime") ? System.DateTime.Now : (DateTime)dr["F_LastRechargeTime"];
            this.f_LastRechargeUser = dr.IsNull("F_LastRechargeUser") ? string.Empty : (string)dr["F_LastRechargeUser"];
            // A NULL F_StateId becomes 0, which the property comment lists as enabled, so a
            // missing state reads as enabled.
            this.f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            this.f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            this.f_EditDate = dr.IsNull("F_EditDate") ? System.DateTime.Now : (DateTime)dr["F_EditDate"];
        }
	}
	/// <summary>
	/// 基本码管理:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tb_SysBaseCode
    {
        /// <summary>
        /// All fields keep their initializers, so a new node has F_PId 0, which the property
        /// comment treats as a root, and is neither a leaf nor a system node.
        /// </summary>
        public Tb_SysBaseCode()
		{}


        #region Model
        /// <summary>
        /// Unlike the other table classes here, F_Id has a public setter, so callers can assign the
        /// key directly.
        /// </summary>
        private int f_Id;
		/// <summary>
		/// Holds the parent node's F_Id. The class has no child list, so a tree exists only through
		/// this value.
		/// </summary>
		private int f_PId;
		private byte f_CodeId;
		private string f_Name=string.Empty;
		private string f_CodeMark=string.Empty;
		/// <summary>
		/// The ordering value is a byte, limited to 0 to 255.
		/// </summary>
		private byte f_OrderId;
		private string f_Desc=string.Empty;
        /// <summary>
        /// The explicit false initializers give the same values a bool field has by default.
        /// </summary>
        private bool f_IsLeaf = false;
        private bool f_IsSysNode = false;
        private byte f_Source=0;
        private byte f_EditStateId;
        /// <summary>
        /// Held as a byte even though the property comment describes two values, so any byte can be
        /// stored.
        /// </summary>
        private byte f_IsLanguage;
        public int F_Id
		{
			set{ f_Id=value;}
			get{return f_Id;}
		}
		/// <summary>
		/// 若为0则是根节点
		/// </summary>
		public int F_PId
		{
			set{ f_PId=value;}
			get{return f_PId;}
		}
		public byte F_CodeId
		{
			set{ f_CodeId=value;}
			get{return f_CodeId;}
		}
		public string F_Name
		{
			set{ f_Name=value;}
			get{return f_Name;}
		}
		public string F_CodeMark
		{
			set{ f_CodeMark=value;}
			get{return f_CodeMark;}
		}
		public byte F_OrderId
		{
			set{ f_OrderId=value;}
			get{return f_OrderId;}
		}
		public string F_Desc
		{
			set{ f_Desc=value;}
			get{return f_Desc;}
		}
        public bool F_IsLeaf
		{
			set{ f_IsLeaf=value;}
			get{return f_IsLeaf;}
		}
		/// <summary>
		/// 树形编辑标记（不允许修改编辑）
		/// </summary>
        public bool F_IsSysNode
		{
			set{ f_IsSysNode=value;}
			get{return f_IsSysNode;}
		}
		/// <summary>
		/// 数据来源: 0平台 1商业公司
		/// </summary>
		public byte F_Source
		{
			set{ f_Source=value;}
			get{return f_Source;}
		}
		/// <summary>
		/// 状态: 0允许编辑 1不允许编辑
		/// </summary>
		public byte F_EditStateId
		{
			set{ f_EditStateId=value;}
			get{return f_EditStateId;}
		}
		/// <summary>
		/// 0为中文 1为英文
		/// </summary>
		public byte F_IsLanguage
		{
			set{ f_IsLanguage=value;}
			get{return f_IsLanguage;}
		}
        #endregion Model

        /// <summary>
        /// 复制模型
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_SysBaseCode(Tb_SysBaseCode mMode)
        {
            // Copies all twelve fields through the source's properties; a null mMode throws
            // NullReferenceException here.
            this.f_Id = mMode.F_Id;
            this.f_PId = mMode.F_PId;
            this.f_CodeId = mMode.F_CodeId;
            this.f_Name = mMode.F_Name;
            this.f_CodeMark = mMode.F_CodeMark;
            this.f_OrderId = mMode.F_OrderId;
            this.f_Desc = mMode.F_Desc;
            this.f_IsLeaf = mMode.F_IsLeaf;
            this.f_IsSysNode = mMode.F_IsSysNode;
            this.f_Source = mMode.F_Source;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_IsLanguage = mMode.F_IsLanguage;
        }

        public Tb_SysBaseCode(int f_Id, int f_PId, byte f_CodeId, string f_Name, string f_CodeMark, byte f_OrderId, string f_Desc, bool f_IsLeaf, bool f_IsSysNode, byte f_Source, byte f_EditStateId, byte f_IsLanguage)
        {
            // Takes every column in declared order and stores it unchanged, including the settable
            // key.
            this.f_Id = f_Id;
            this.f_PId = f_PId;
            this.f_CodeId = f_CodeId;
            this.f_Name = f_Name;
            this.f_CodeMark = f_CodeMark;
            this.f_OrderId = f_OrderId;
            this.f_Desc = f_Desc;
            this.f_IsLeaf = f_IsLeaf;
            this.f_IsSysNode = f_IsSysNode;
            this.f_Source = f_Source;
            this.f_EditStateId = f_EditStateId;
            this.f_IsLanguage = f_IsLanguage;
        }

        /// <summary>
        /// 识别行
        /// </summary>
        /// <param name="dr"></param>
        public Tb_SysBaseCode(DataRow dr)
        {
            // Column names must exist in the row's table, or IsNull throws ArgumentException. A
            // value that is not null must have the exact type cast to, or the cast throws
            // InvalidCastException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            // A NULL parent key becomes 0, which the property comment treats as a root, so such a
            // row sits at the top level.
            this.f_PId = dr.IsNull("F_PId") ? 0 : (int)dr["F_PId"];
            this.f_CodeId = dr.IsNull("F_CodeId") ? Convert.ToByte(0) : (byte)dr["F_CodeId"];
            this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            this.f_CodeMark = dr.IsNull("F_CodeMark") ? string.Empty : (string)dr["F_CodeMark"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? Convert.ToByte(0) : (byte)dr["F_OrderId"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            // NULL flags read as false, so a node with no stored setting is neither a leaf nor a
            // system node.
            this.f_IsLeaf = dr.IsNull("F_IsLeaf") ? false : (bool)dr["F_IsLeaf"];
            this.f_IsSysNode = dr.IsNull("F_IsSysNode") ? false : (bool)dr["F_IsSysNode"];
            this.f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
            // A NULL edit state becomes 0, which the property comment lists as editable, and a
            // NULL language flag likewise becomes 0.
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_IsLanguage = dr.IsNull("F_IsLanguage") ? Convert.ToByte(0) : (byte)dr["F_IsLanguage"];
        }
	}
    /// <summary>
    /// 行政区域实体类
    /// </summary>
    [Serializable]
    public class Tb_SysAdministrationRegion
    {
        /// <summary>
        /// Starts with empty strings, zero numbers and an empty child list from the field
        /// initializer, so Tb_SysAdministrationRegionChildList is not null on a new instance.
        /// </summary>
        public Tb_SysAdministrationRegion()
        { }
        #region Model
        /// <summary>
        /// Read-only through F_Id; set only by the value-taking and DataRow constructors.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// Holds the parent region's F_Id. Nothing keeps this value and the child list in step:
        /// adding a region to a list does not change its F_Pid, and setting F_Pid does not move the
        /// region between lists.
        /// </summary>
        private int f_Pid;
        private string f_PertainName = string.Empty;
        private string f_LocalName = string.Empty;
        /// <summary>
        /// The property comment lists depths 0 to 3, but any byte is accepted.
        /// </summary>
        private byte f_RegionDepth;
        private string f_PostCode = string.Empty;
        private string f_ExtentCode = string.Empty;
        private string f_Desc = string.Empty;
        /// <summary>
        /// The sort number is an int here, unlike the byte F_OrderId of Tb_SysBaseCode, so the
        /// DataRow constructor unboxes it as int.
        /// </summary>
        private int f_OrderId;

        /// <summary>
        /// Each instance gets its own new list at construction, so regions built by the
        /// nine-argument or DataRow constructor never share a child list.
        /// </summary>
        private List<Tb_SysAdministrationRegion> mTb_SysAdministrationRegionChildList = new List<Tb_SysAdministrationRegion>();

        /// <summary>
        /// 标识ID
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        /// <summary>
        /// 父级标识ID
        /// </summary>
        public int F_Pid
        {
            get { return f_Pid; }
            set { f_Pid = value; }
        }

        /// <summary>
        /// 归属名称
        /// </summary>
        public string F_PertainName
        {
            get { return f_PertainName; }
            set { f_PertainName = value; }
        }

        /// <summary>
        /// 本地名称
        /// </summary>
        public string F_LocalName
        {
            get { return f_LocalName; }
            set { f_LocalName = value; }
        }

        /// <summary>
        /// 区域深度(行政等级 0=国家,1=省,2=市,3=县)
        /// </summary>
        public byte F_RegionDepth
        {
            get { return f_RegionDepth; }
            set { f_RegionDepth = value; }
        }

        /// <summary>
        /// 邮编区号
        /// </summary>
        public string F_PostCode
        {
            get { return f_PostCode; }
            set { f_PostCode = value; }
        }


        /// <summary>
        /// 行政区域代码
        /// </summary>
        public string F_ExtentCode
        {
            get { return f_ExtentCode; }
            set { f_ExtentCode = value; }
        }

        /// <summary>
        /// 描述/备注
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        /// <summary>
        /// 排序号
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }
        #endregion
        #region 属性：组合的List
        /// <summary>
        /// The setter stores the given reference, which may be null, so the caller and this region
        /// then share one list.
        /// </summary>
        public List<Tb_SysAdministrationRegion> Tb_SysAdministrationRegionChildList
        {
            get { return mTb_SysAdministrationRegionChildList; }
            set { mTb_SysAdministrationRegionChildList = value; }
        }
        #endregion

        /// <summary>
        /// Leaves the child list as the empty list created by the field initializer.
        /// </summary>
        public Tb_SysAdministrationRegion(int f_Id, int f_Pid, string f_PertainName, string f_LocalName, byte f_RegionDepth, string f_PostCode, string f_ExtentCode, string f_Desc, int f_OrderId)
        {
            this.f_Id = f_Id;
            this.f_Pid = f_Pid;
            this.f_PertainName = f_PertainName;
            this.f_LocalName = f_LocalName;
            this.f_RegionDepth = f_RegionDepth;
            this.f_PostCode = f_PostCode;
            this.f_ExtentCode = f_ExtentCode;
            this.f_Desc = f_Desc;
            this.f_OrderId = f_OrderId;
        }
        /// <summary>
        /// The field initializer first creates an empty list, and this constructor then replaces it
        /// with the passed list itself rather than a copy. Items later added through the caller's
        /// reference appear among this region's children, and passing null makes the property
        /// return null.
        /// </summary>
        public Tb_SysAdministrationRegion(int f_Id, int f_Pid, string f_PertainName, string f_LocalName, byte f_RegionDepth, string f_PostCode, string f_ExtentCode, string f_Desc, int f_OrderId, List<Tb_SysAdministrationRegion> mTb_SysAdministrationRegionChildList)
        {
            this.f_Id = f_Id;
            this.f_Pid = f_Pid;
            this.f_PertainName = f_PertainName;
            this.f_LocalName = f_LocalName;
            this.f_RegionDepth = f_RegionDepth;
            this.f_PostCode = f_PostCode;
            this.f_ExtentCode = f_ExtentCode;
            this.f_Desc = f_Desc;
            this.f_OrderId = f_OrderId;
            this.mTb_SysAdministrationRegionChildList = mTb_SysAdministrationRegionChildList;
        }
        /// <summary>
        /// 识别行
        /// </summary>
        /// <param name="dr"></param>
        public Tb_SysAdministrationRegion(DataRow dr)
        {
            // Fills only the nine column fields, so a region read from one row has no children
            // until a caller attaches them.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_Pid = dr.IsNull("F_Pid") ? 0 : (int)dr["F_Pid"];
            this.f_PertainName = dr.IsNull("F_PertainName") ? string.Empty : (string)dr["F_PertainName"];
            this.f_LocalName = dr.IsNull("F_LocalName") ? string.Empty : (string)dr["F_LocalName"];
            // A NULL depth becomes 0, the country level on the property comment's scale.
            this.f_RegionDepth = dr.IsNull("F_RegionDepth") ? Convert.ToByte(0) : (byte)dr["F_RegionDepth"];
            this.f_PostCode = dr.IsNull("F_PostCode") ? string.Empty : (string)dr["F_PostCode"];
            this.f_ExtentCode = dr.IsNull("F_ExtentCode") ? string.Empty : (string)dr["F_ExtentCode"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            // Unboxed as int, so F_OrderId must be an Int32 column; a NULL becomes 0.
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
        }
    }


    /// <summary>
    /// Tb_ServiceApiUserRequestsFlow:实体类
    /// </summary>
    [Serializable]
    public class Tb_ServiceApiUserRequestsFlow
    {
        /// <summary>
        /// Counters start at 0, strings empty, F_CurrentDay at the construction time, and
        /// RequestLockUserList as a new empty list.
        /// </summary>
        public Tb_ServiceApiUserRequestsFlow()
        { }

        #region Model
        /// <summary>
        /// Only constructors assign it, because F_Id has no setter.
        /// </summary>
        private int f_Id;
        private int f_RequestsFlowControlId;
        private int f_ServiceApiId;
        private string f_LicUser = string.Empty;
        private string f_IP = string.Empty;
        private string f_Mac = string.Empty;
        /// <summary>
        /// Never cut to a date in this class, so the value carries the time of day as well, such as
        /// 14:37 on the day the object was built.
        /// </summary>
        private DateTime f_CurrentDay = DateTime.Now;
        /// <summary>
        /// Nothing in this class increments or resets these counts or the money total; each holds
        /// only what was last assigned or read.
        /// </summary>
        private int f_CurrentDayTotalRequestCount;
        private int f_CurrentRequestConcurrency;
        private int f_CurrentOrderConcurrency;
        private int f_CurrentDayTotalTicketCount;
        private int f_CurrentDayTotalOrderCount;
        private decimal f_CurrentDayTotalOrderMoney;
        /// <summary>
        /// 自增列
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }
        public int F_RequestsFlowControlId
        {
            set { f_RequestsFlowControlId = value; }
            get { return f_RequestsFlowControlId; }
        }
        public int F_ServiceApiId
        {
            set { f_ServiceApiId = value; }
            get { return f_ServiceApiId; }
        }
        /// <summary>
        /// 请求用户账户
        /// </summary>
        public string F_LicUser
        {
            set { f_LicUser = value; }
            get { return f_LicUser; }
        }
        /// <summary>
        /// 请求IP
        /// </summary>
        public string F_IP
        {
            set { f_IP = value; }
            get { return f_IP; }
        }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string F_Mac
        {
            set { f_Mac = value; }
            get { return f_Mac; }
        }
        /// <summary>
        /// 当前日期
        /// </summary>
        public DateTime F_CurrentDay
        {
            set { f_CurrentDay = value; }
            get { return f_CurrentDay; }
        }
        /// <summary>
        /// 当天总请求次数
        /// </summary>
        public int F_CurrentDayTotalRequestCount
        {
            set { f_CurrentDayTotalRequestCount = value; }
            get { return f_CurrentDayTotalRequestCount; }
        }
        /// <summary>
        /// 当前请求并发数
        /// </summary>
        public int F_CurrentRequestConcurrency
        {
            set { f_CurrentRequestConcurrency = value; }
            get { return f_CurrentRequestConcurrency; }
        }
        /// <summary>
        /// 当前请求订单并发数
        /// </summary>
        public int F_CurrentOrderConcurrency
        {
            set { f_CurrentOrderConcurrency = value; }
            get { return f_CurrentOrderConcurrency; }
        }
        /// <summary>
        /// 当天的总票张数
        /// </summary>
        public int F_CurrentDayTotalTicketCount
        {
            set { f_CurrentDayTotalTicketCount = value; }
            get { return f_CurrentDayTotalTicketCount; }
        }
        /// <summary>
        /// 当天的总订单数
        /// </summary>
        public int F_CurrentDayTotalOrderCount
        {
            set { f_CurrentDayTotalOrderCount = value; }
            get { return f_CurrentDayTotalOrderCount; }
        }
        /// <summary>
        /// 当天总订单金额
        /// </summary>
        public decimal F_CurrentDayTotalOrderMoney
        {
            set { f_CurrentDayTotalOrderMoney = value; }
            get { return f_CurrentDayTotalOrderMoney; }
        }
        #endregion Model

        /// <summary>
        /// Starts at 0; neither the copy constructor nor the DataRow constructor sets it.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 状态 1新增 2修改 3删除 4物理删除
        /// </summary>
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }

        /// <summary>
        /// 复制模型
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_ServiceApiUserRequestsFlow(Tb_ServiceApiUserRequestsFlow mMode)
        {
            // Copies the thirteen column values. RequestLockUserList is not copied, so the copy
            // keeps its own empty list from the field initializer, and its SaveListState is 0.
            this.f_Id = mMode.F_Id;
            this.f_RequestsFlowControlId = mMode.F_RequestsFlowControlId;
            this.f_ServiceApiId = mMode.F_ServiceApiId;
            this.f_LicUser = mMode.F_LicUser;
            this.f_IP = mMode.F_IP;
            this.f_Mac = mMode.F_Mac;
            this.f_CurrentDay = mMode.F_CurrentDay;
            this.f_CurrentDayTotalRequestCount = mMode.F_CurrentDayTotalRequestCount;
            this.f_CurrentRequestConcurrency = mMode.F_CurrentRequestConcurrency;
            this.f_CurrentOrderConcurrency = mMode.F_CurrentOrderConcurrency;
            this.f_CurrentDayTotalTicketCount = mMode.F_CurrentDayTotalTicketCount;
            this.f_CurrentDayTotalOrderCount = mMode.F_CurrentDayTotalOrderCount;
            this.f_CurrentDayTotalOrderMoney = mMode.F_CurrentDayTotalOrderMoney;
        }

        public Tb_ServiceApiUserRequestsFlow(int f_Id, int f_RequestsFlowControlId, int f_ServiceApiId, string f_LicUser, string f_IP, string f_Mac, DateTime f_CurrentDay, int f_CurrentDayTotalRequestCount, int f_CurrentRequestConcurrency, int f_CurrentOrderConcurrency, int f_CurrentDayTotalTicketCount, int f_CurrentDayTotalOrderCount, decimal f_CurrentDayTotalOrderMoney)
        {
            // Stores all thirteen arguments unchanged; the lock list stays the empty one from the
            // field initializer.
            this.f_Id = f_Id;
            this.f_RequestsFlowControlId = f_RequestsFlowControlId;
            this.f_ServiceApiId = f_ServiceApiId;
            this.f_LicUser = f_LicUser;
            this.f_IP = f_IP;
            this.f_Mac = f_Mac;
            this.f_CurrentDay = f_CurrentDay;
            this.f_CurrentDayTotalRequestCount = f_CurrentDayTotalRequestCount;
            this.f_CurrentRequestConcurrency = f_CurrentRequestConcurrency;
            this.f_CurrentOrderConcurrency = f_CurrentOrderConcurrency;
            this.f_CurrentDayTotalTicketCount = f_CurrentDayTotalTicketCount;
            this.f_CurrentDayTotalOrderCount = f_CurrentDayTotalOrderCount;
            this.f_CurrentDayTotalOrderMoney = f_CurrentDayTotalOrderMoney;
        }
    
        /// <summary>
        /// 识别行
        /// </summary>
        /// <param name="dr"></param>
        public Tb_ServiceApiUserRequestsFlow(DataRow dr)
        {
            // Every column name must exist in the row's table. A NULL becomes 0, an empty string
            // or, for F_CurrentDay, the current time; other values must have the exact types cast
            // to.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_RequestsFlowControlId = dr.IsNull("F_RequestsFlowControlId") ? 0 : (int)dr["F_RequestsFlowControlId"];
            this.f_ServiceApiId = dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
            this.f_LicUser = dr.IsNull("F_LicUser") ? string.Empty : (string)dr["F_LicUser"];
            this.f_IP = dr.IsNull("F_IP") ? string.Empty : (string)dr["F_IP"];
            this.f_Mac = dr.IsNull("F_Mac") ? string.Empty : (string)dr["F_Mac"];
            // A NULL F_CurrentDay is read as the current moment, so the row appears to belong to
            // the day it was loaded.
            this.f_CurrentDay = dr.IsNull("F_CurrentDay") ? System.DateTime.Now : (DateTime)dr["F_CurrentDay"];
            this.f_CurrentDayTotalRequestCount = dr.IsNull("F_CurrentDayTotalRequestCount") ? 0 : (int)dr["F_CurrentDayTotalRequestCount"];
            this.f_CurrentRequestConcurrency = dr.IsNull("F_CurrentRequestConcurrency") ? 0 : (int)dr["F_CurrentRequestConcurrency"];
            this.f_CurrentOrderConcurrency = dr.IsNull("F_CurrentOrderConcurrency") ? 0 : (int)dr["F_CurrentOrderConcurrency"];
            this.f_CurrentDayTotalTicketCount = dr.IsNull("F_CurrentDayTotalTicketCount") ? 0 : (int)dr["F_CurrentDayTotalTicketCount"];
            this.f_CurrentDayTotalOrderCount = dr.IsNull("F_CurrentDayTotalOrderCount") ? 0 : (int)dr["F_CurrentDayTotalOrderCount"];
            // The money column must arrive as decimal; a NULL reads as 0m.
            this.f_CurrentDayTotalOrderMoney = dr.IsNull("F_CurrentDayTotalOrderMoney") ? 0 : (decimal)dr["F_CurrentDayTotalOrderMoney"];
        }

        /// <summary>
        /// Declared after the constructors but still set before any constructor body runs, because
        /// C# runs every field initializer first. Every instance therefore starts with its own
        /// empty list, copies included.
        /// </summary>
        private List<RequestLockUser> requestLockUserList = new List<RequestLockUser>();

        /// <summary>
        /// The setter accepts any list, null included, and stores the reference without copying it.
        /// </summary>
        public List<RequestLockUser> RequestLockUserList
        {
            get { return requestLockUserList; }
            set { requestLockUserList = value; }
        }
    }
    /// <summary>
    /// A plain holder with no constructor logic. Its string fields start as null rather than
    /// string.Empty, unlike the table classes, and LockTime starts at DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class RequestLockUser
    {
        private string otherUserId;
        private int prjPlayId;
        /// <summary>
        /// A single string even though the property comment mentions several accounts; this class
        /// does not split or parse it.
        /// </summary>
        private string lockUserNo;
        /// <summary>
        /// Stores whatever time is set; no expiry is computed from it here.
        /// </summary>
        private DateTime lockTime;

        public RequestLockUser() { }


        /// <summary>
        /// 其他用户ID
        /// </summary>
        public string OtherUserId
        {
            get { return otherUserId; }
            set { otherUserId = value; }
        }
        /// <summary>
        /// 玩法ID
        /// </summary>
        public int PrjPlayId
        {
            get { return prjPlayId; }
            set { prjPlayId = value; }
        }
        /// <summary>
        /// 多个账号存在
        /// </summary>
        public string LockUserNo
        {
            get { return lockUserNo; }
            set { lockUserNo = value; }
        }
        /// <summary>
        /// 锁定时间
        /// </summary>
        public DateTime LockTime
        {
            get { return lockTime; }
            set { lockTime = value; }
        }
    }
}
