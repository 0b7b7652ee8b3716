/*
 * Holds one Tb_SysUserFinancialRecord row in memory as a serializable object, with eighteen
 * private fields matching its columns and public properties over them. An instance is built empty,
 * copied from another instance, or given an explicit value for every column. No constructor reads
 * a DataRow, unlike the service API model. F_Id has only a getter, so the key is fixed at
 * construction. SaveListState carries an extra byte that no constructor sets.
 */
using System;
using System.Data.SqlClient;

namespace Ticket.Model
{
	/// <summary>
	/// 表名：Tb_SysUserFinancialRecord
	/// 创建时间：2018年4月11日
	/// </summary>
    [Serializable]
    public class Tb_SysUserFinancialRecord
    {
          
		#region 成员变量
		private int f_Id;
		private byte f_RType;
		private int f_RId;
		private string f_ROrderNo = string.Empty;
		private string f_RPrjPlayName = string.Empty;
		/// <summary>
		/// The decimal amount starts at 0m, so a record that was never given an amount carries zero
		/// rather than an empty value.
		/// </summary>
		private decimal f_RMoney;
		private string f_UserName = string.Empty;
		private int f_OrganId;
		private byte f_PayTypeId;
		private byte f_PayId;
		private string f_PayOrderNo = string.Empty;
		private byte f_TypeId;
		private string f_Desc = string.Empty;
		private byte f_StateId;
		private string f_EditUser = string.Empty;
		/// <summary>
		/// The edit and create dates both start at DateTime.Now at construction. A record built
		/// with the parameterless constructor therefore holds its creation moment in both unless
		/// they are set afterwards.
		/// </summary>
		private DateTime f_EditDate = DateTime.Now;
		private string f_CreateUser = string.Empty;
		private DateTime f_CreateDate = DateTime.Now;
		#endregion

		#region 扩展变量
		/// <summary>
		/// Extra byte beside the column values, 0 by default and changed only through
		/// SaveListState.
		/// </summary>
		private byte saveListState = 0;
		#endregion

		#region 构造函数 
		public Tb_SysUserFinancialRecord()
		{
		}

        /// <summary>
        /// Copies all eighteen column fields from mMode through its properties. A null mMode throws
        /// NullReferenceException. saveListState is not copied, so the copy starts at 0.
        /// </summary>
        public Tb_SysUserFinancialRecord(Tb_SysUserFinancialRecord mMode)
        {
			this.f_Id = mMode.F_Id;
			this.f_RType = mMode.F_RType;
			this.f_RId = mMode.F_RId;
			this.f_ROrderNo = mMode.F_ROrderNo;
			this.f_RPrjPlayName = mMode.F_RPrjPlayName;
			this.f_RMoney = mMode.F_RMoney;
			this.f_UserName = mMode.F_UserName;
			this.f_OrganId = mMode.F_OrganId;
			this.f_PayTypeId = mMode.F_PayTypeId;
			this.f_PayId = mMode.F_PayId;
			this.f_PayOrderNo = mMode.F_PayOrderNo;
			this.f_TypeId = mMode.F_TypeId;
			this.f_Desc = mMode.F_Desc;
			this.f_StateId = mMode.F_StateId;
			this.f_EditUser = mMode.F_EditUser;
			this.f_EditDate = mMode.F_EditDate;
			this.f_CreateUser = mMode.F_CreateUser;
			this.f_CreateDate = mMode.F_CreateDate;
        }

		/// <summary>
		/// Takes the key as an argument because F_Id has no setter. Nothing is validated, so null
		/// strings or a negative amount are stored as given.
		/// </summary>
		public Tb_SysUserFinancialRecord(int f_Id, byte f_RType, int f_RId, string f_ROrderNo, string f_RPrjPlayName, decimal f_RMoney, string f_UserName, int f_OrganId, byte f_PayTypeId, byte f_PayId, string f_PayOrderNo, byte f_TypeId, string f_Desc, byte f_StateId, string f_EditUser, DateTime f_EditDate, string f_CreateUser, DateTime f_CreateDate)
        {
			this.f_Id = f_Id;
			this.f_RType = f_RType;
			this.f_RId = f_RId;
			this.f_ROrderNo = f_ROrderNo;
			this.f_RPrjPlayName = f_RPrjPlayName;
			this.f_RMoney = f_RMoney;
			this.f_UserName = f_UserName;
			this.f_OrganId = f_OrganId;
			this.f_PayTypeId = f_PayTypeId;
			this.f_PayId = f_PayId;
			this.f_PayOrderNo = f_PayOrderNo;
			this.f_TypeId = f_TypeId;
			this.f_Desc = f_Desc;
			this.f_StateId = f_StateId;
			this.f_EditUser = f_EditUser;
			this.f_EditDate = f_EditDate;
			this.f_CreateUser = f_CreateUser;
			this.f_CreateDate = f_CreateDate;
		}
        #endregion

        #region 属性定义

		/// <summary>
		/// F_Id
		///</summary>
		public int F_Id
		{
			// Read-only, so the key cannot be changed after construction.
			get{return this.f_Id;}
		}

		/// <summary>
		/// F_RType
		///</summary>
		public byte F_RType
		{
			get{return this.f_RType;}
			set{this.f_RType=value;}
		}

		/// <summary>
		/// F_RId
		///</summary>
		public int F_RId
		{
			get{return this.f_RId;}
			set{this.f_RId=value;}
		}

		/// <summary>
		/// F_ROrderNo
		///</summary>
		public string F_ROrderNo
		{
			get{return this.f_ROrderNo;}
			set{this.f_ROrderNo=value;}
		}

		/// <summary>
		/// F_RPrjPlayName
		///</summary>
		public string F_RPrjPlayName
		{
			get{return this.f_RPrjPlayName;}
			set{this.f_RPrjPlayName=value;}
		}

		/// <summary>
		/// F_RMoney
		///</summary>
		public decimal F_RMoney
		{
			get{return this.f_RMoney;}
			set{this.f_RMoney=value;}
		}

		/// <summary>
		/// F_UserName
		///</summary>
		public string F_UserName
		{
			get{return this.f_UserName;}
			set{this.f_UserName=value;}
		}

		/// <summary>
		/// F_OrganId
		///</summary>
		public int F_OrganId
		{
			get{return this.f_OrganId;}
			set{this.f_OrganId=value;}
		}

		/// <summary>
		/// F_PayTypeId
		///</summary>
		public byte F_PayTypeId
		{
			get{return this.f_PayTypeId;}
			set{this.f_PayTypeId=value;}
		}

		/// <summary>
		/// F_PayId
		///</summary>
		public byte F_PayId
		{
			get{return this.f_PayId;}
			set{this.f_PayId=value;}
		}

		/// <summary>
		/// F_PayOrderNo
		///</summary>
		public string F_PayOrderNo
		{
			get{return this.f_PayOrderNo;}
			set{this.f_PayOrderNo=value;}
		}

		/// <summary>
		/// F_TypeId
		///</summary>
		public byte F_TypeId
		{
			get{return this.f_TypeId;}
			set{this.f_TypeId=value;}
		}

		/// <summary>
		/// F_Desc
		///</summary>
		public string F_Desc
		{
			get{return this.f_Desc;}
			set{this.f_Desc=value;}
		}

		/// <summary>
		/// F_StateId
		///</summary>
		public byte F_StateId
		{
			get{return this.f_StateId;}
			set{this.f_StateId=value;}
		}

		/// <summary>
		/// F_EditUser
		///</summary>
		public string F_EditUser
		{
			get{return this.f_EditUser;}
			set{this.f_EditUser=value;}
		}

		/// <summary>
		/// F_EditDate
		///</summary>
		public DateTime F_EditDate
		{
			get{return this.f_EditDate;}
			set{this.f_EditDate=value;}
		}

		/// <summary>
		/// F_CreateUser
		///</summary>
		public string F_CreateUser
		{
			get{return this.f_CreateUser;}
			set{this.f_CreateUser=value;}
		}

		/// <summary>
		/// F_CreateDate
		///</summary>
		public DateTime F_CreateDate
		{
			get{return this.f_CreateDate;}
			set{this.f_CreateDate=value;}
		}
		#endregion

		#region 扩展属性定义
		/// <summary>
		/// 操作状态
		///</summary>
		public byte SaveListState
		{
			get {return this.saveListState;}
			set {this.saveListState=value;}
		}
		#endregion
    }
}
