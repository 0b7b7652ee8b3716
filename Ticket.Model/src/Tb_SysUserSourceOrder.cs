/*
 * Holds one row linking an order to a user and an organization as a serializable object, with a
 * decimal amount and byte-valued state and checkout fields. It can be built empty, as a copy of
 * another instance, or from a full argument list. Unlike the DataRow-based classes beside it, it
 * has no DataRow constructor, so code that loads it must pass every value explicitly. F_Id is
 * read-only after construction, and SaveListState is a separate flag that no constructor sets.
 */
using System;

namespace Ticket.Model
{
	/// <summary>
	/// 注释：Tb_SysUserSourceOrder实体类
	/// 日期：2013-05-18 17:25:32
	/// </summary>
	[Serializable]
	public class Tb_SysUserSourceOrder
	{
	    #region 字段
        /// <summary>
        /// Only the copy and argument constructors assign this field, so a default-constructed
        /// instance keeps 0 for good.
        /// </summary>
        private int f_Id;
        private int f_OrderId;
        private string f_OrderNo = string.Empty;
        private byte f_OrderStateId;
        private string f_UserName = string.Empty;
        private int f_OrganId;
        /// <summary>
        /// The decimal type keeps the amount exact. The class applies no sign or range check to it.
        /// </summary>
        private decimal f_RechargelMoney;
        private byte f_CheckoutType;
        private string f_Desc = string.Empty;
        private byte f_StateId;
        private string f_EditUser = string.Empty;
        /// <summary>
        /// Both the edit time and the create time default to the instant the object is built, not
        /// to DateTime.MinValue.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        private string f_CreateUser = string.Empty;
        private DateTime f_CreateDate = DateTime.Now;
        /// <summary>
        /// This field is not part of the row data. Every constructor, including the copy
        /// constructor, leaves it at 0.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造

        /// <summary>
        /// Tb_SysUserSourceOrder
        /// </summary>
        public Tb_SysUserSourceOrder()
        {
		}

        /// <summary>
        /// Tb_SysUserSourceOrder
        /// </summary>
        public Tb_SysUserSourceOrder(Tb_SysUserSourceOrder mMode)
		{
			// Copies every column value from mMode; a null mMode throws NullReferenceException.
			// saveListState is not copied, so the new instance starts at 0.
			f_Id = mMode.F_Id;
			f_OrderId = mMode.F_OrderId;
			f_OrderNo = mMode.F_OrderNo;
			f_OrderStateId = mMode.F_OrderStateId;
			f_UserName = mMode.F_UserName;
			f_OrganId = mMode.F_OrganId;
			f_RechargelMoney = mMode.F_RechargelMoney;
			f_CheckoutType = mMode.F_CheckoutType;
			f_Desc = mMode.F_Desc;
			f_StateId = mMode.F_StateId;
			f_EditUser = mMode.F_EditUser;
			f_EditDate = mMode.F_EditDate;
			f_CreateUser = mMode.F_CreateUser;
			f_CreateDate = mMode.F_CreateDate;
		}

		/// <summary>
		/// Tb_SysUserSourceOrder
		/// </summary>
		public Tb_SysUserSourceOrder(int f_Id, int f_OrderId, string f_OrderNo, byte f_OrderStateId, string f_UserName, int f_OrganId, decimal f_RechargelMoney, byte f_CheckoutType, string f_Desc, byte f_StateId, string f_EditUser, DateTime f_EditDate, string f_CreateUser, DateTime f_CreateDate)
		{
			// Each parameter shares its field's name, so every assignment needs this. to reach the
			// field. Nothing is validated here.
			this.f_Id = f_Id;
			this.f_OrderId = f_OrderId;
			this.f_OrderNo = f_OrderNo;
			this.f_OrderStateId = f_OrderStateId;
			this.f_UserName = f_UserName;
			this.f_OrganId = f_OrganId;
			this.f_RechargelMoney = f_RechargelMoney;
			this.f_CheckoutType = f_CheckoutType;
			this.f_Desc = f_Desc;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
			this.f_CreateUser = f_CreateUser;
			this.f_CreateDate = f_CreateDate;
		}
        #endregion

        #region 属性

        /// <summary>
		/// f_Id
		/// </summary>		
		public int F_Id
		{
			// There is only a getter, so the value set by a constructor cannot change afterwards.
			get {return f_Id;}
		}
		
		/// <summary>
		/// f_OrderId
		/// </summary>		
		public int F_OrderId
		{
			get {return f_OrderId;}
			set {f_OrderId = value;}
		}
		
		/// <summary>
		/// f_OrderNo
		/// </summary>		
		public string F_OrderNo
		{
			get {return f_OrderNo;}
			set {f_OrderNo = value;}
		}
		
		/// <summary>
		/// f_OrderStateId
		/// </summary>		
		public byte F_OrderStateId
		{
			get {return f_OrderStateId;}
			set {f_OrderStateId = value;}
		}
		
		/// <summary>
		/// f_UserName
		/// </summary>		
		public string F_UserName
		{
			get {return f_UserName;}
			set {f_UserName = value;}
		}
		
		/// <summary>
		/// f_OrganId
		/// </summary>		
		public int F_OrganId
		{
			get {return f_OrganId;}
			set {f_OrganId = value;}
		}
		
		/// <summary>
		/// f_RechargelMoney
		/// </summary>		
		public decimal F_RechargelMoney
		{
			get {return f_RechargelMoney;}
			set {f_RechargelMoney = value;}
		}
		
		/// <summary>
		/// f_CheckoutType
		/// </summary>		
		public byte F_CheckoutType
		{
			get {return f_CheckoutType;}
			set {f_CheckoutType = value;}
		}
		
		/// <summary>
		/// f_Desc
		/// </summary>		
		public string F_Desc
		{
			get {return f_Desc;}
			set {f_Desc = value;}
		}
		
		/// <summary>
		/// f_StateId
		/// </summary>		
		public byte F_StateId
		{
			get {return f_StateId;}
			set {f_StateId = value;}
		}
		
		/// <summary>
		/// f_EditUser
		/// </summary>		
		public string F_EditUser
		{
			get {return f_EditUser;}
			set {f_EditUser = value;}
		}
		
		/// <summary>
		/// f_EditDate
		/// </summary>		
		public DateTime F_EditDate
		{
			get {return f_EditDate;}
			set {f_EditDate = value;}
		}
		
		/// <summary>
		/// f_CreateUser
		/// </summary>		
		public string F_CreateUser
		{
			get {return f_CreateUser;}
			set {f_CreateUser = value;}
		}
		
		/// <summary>
		/// f_CreateDate
		/// </summary>		
		public DateTime F_CreateDate
		{
			get {return f_CreateDate;}
			set {f_CreateDate = value;}
		}
		

		/// <summary>
		/// 保存状态
		/// </summary>
		public byte SaveListState
		{
			// Plain storage that changes no other field.
			get { return saveListState; } 
			set { saveListState = value; } 
		}
		#endregion
	}
}
