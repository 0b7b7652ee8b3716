/*
 * Holds one withdrawal-order record for a system user: user and organisation, amount, pay type and
 * pay id, external order number, description, state, and editor and creator audit fields, plus
 * SaveListState. Instances are built empty, as a field-by-field copy of another instance, or from
 * explicit arguments. Every field except F_Id can be changed afterwards through its setter, and no
 * method checks the amount or the state.
 */
using System;
using System.Data.Common;

namespace Ticket.Model
{
	#region Model
	/// <summary>
	/// 系统用户提款订单
	/// </summary>
	[Serializable]
	public class Tb_SysUserDrawOrder
	{
		
		private int f_Id;
		public int F_Id
		{
			get{ return f_Id; }
		}
		
		private string f_UserName= string.Empty;
		public string F_UserName
		{
			set{ f_UserName = value; }
			get{ return f_UserName; }
		}
		
		private int f_OrganId;
		public int F_OrganId
		{
			set{ f_OrganId = value; }
			get{ return f_OrganId; }
		}
		
		/// <summary>
		/// A decimal, so amounts keep exact base-10 fractions; for example 100.10 stays 100.10
		/// instead of picking up binary rounding.
		/// </summary>
		private decimal f_DrawMoney;
		public decimal F_DrawMoney
		{
			set{ f_DrawMoney = value; }
			get{ return f_DrawMoney; }
		}
		
		/// <summary>
		/// Both pay codes are bytes, so each is limited to 0 through 255, and assigning a larger
		/// int needs an explicit cast.
		/// </summary>
		private byte f_PayTypeId;
		public byte F_PayTypeId
		{
			set{ f_PayTypeId = value; }
			get{ return f_PayTypeId; }
		}
		
		private byte f_PayId;
		public byte F_PayId
		{
			set{ f_PayId = value; }
			get{ return f_PayId; }
		}
		
		private string f_PayOrderNo= string.Empty;
		public string F_PayOrderNo
		{
			set{ f_PayOrderNo = value; }
			get{ return f_PayOrderNo; }
		}
		
		private string f_Desc= string.Empty;
		public string F_Desc
		{
			set{ f_Desc = value; }
			get{ return f_Desc; }
		}
		
		private byte f_StateId;
		public byte F_StateId
		{
			set{ f_StateId = value; }
			get{ return f_StateId; }
		}
		
		private string f_EditUser= string.Empty;
		public string F_EditUser
		{
			set{ f_EditUser = value; }
			get{ return f_EditUser; }
		}
		
		/// <summary>
		/// The edit and creation dates each default to the construction time, so both equal the
		/// moment a default instance was made until they are set.
		/// </summary>
		private DateTime f_EditDate = DateTime.Now;
		public DateTime F_EditDate
		{
			set{ f_EditDate = value; }
			get{ return f_EditDate;	}
		}
		
		private string f_CreateUser= string.Empty;
		public string F_CreateUser
		{
			set{ f_CreateUser = value; }
			get{ return f_CreateUser; }
		}
		
		private DateTime f_CreateDate = DateTime.Now;
		public DateTime F_CreateDate
		{
			set{ f_CreateDate = value; }
			get{ return f_CreateDate;	}
		}

        /// <summary>
        /// No constructor assigns this field, so it is 0 in every new instance and copy.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 记录状态
        /// </summary>
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        public Tb_SysUserDrawOrder()
        {

        }
        /// <summary>
        /// Copies all thirteen column-backed fields. They are value types or immutable strings, so
        /// the copy is independent of mMode; a null mMode throws NullReferenceException.
        /// </summary>
        public Tb_SysUserDrawOrder(Tb_SysUserDrawOrder mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_UserName = mMode.F_UserName;
            this.f_OrganId = mMode.F_OrganId;
            this.f_DrawMoney = mMode.F_DrawMoney;
            this.f_PayTypeId = mMode.F_PayTypeId;
            this.f_PayId = mMode.F_PayId;
            this.f_PayOrderNo = mMode.F_PayOrderNo;
            this.f_Desc = mMode.F_Desc;
            this.f_StateId = mMode.F_StateId;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
            this.f_CreateUser = mMode.F_CreateUser;
            this.f_CreateDate = mMode.F_CreateDate;
        }
        /// <summary>
        /// Assigns each argument as given, so null strings override the string.Empty defaults.
        /// </summary>
        public Tb_SysUserDrawOrder(
        int f_Id,string f_UserName,int f_OrganId,decimal f_DrawMoney,byte f_PayTypeId,byte f_PayId,string f_PayOrderNo,string f_Desc,byte f_StateId,string f_EditUser,DateTime f_EditDate,string f_CreateUser,DateTime f_CreateDate	
        )
        {
                this.f_Id = f_Id;
                this.f_UserName = f_UserName;
                this.f_OrganId = f_OrganId;
                this.f_DrawMoney = f_DrawMoney;
                this.f_PayTypeId = f_PayTypeId;
                this.f_PayId = f_PayId;
                this.f_PayOrderNo = f_PayOrderNo;
                this.f_Desc = f_Desc;
                this.f_StateId = f_StateId;
                this.f_EditUser = f_EditUser;
                this.f_EditDate = f_EditDate;
                this.f_CreateUser = f_CreateUser;
                this.f_CreateDate = f_CreateDate;
        }



    }
	#endregion Model
	
}
