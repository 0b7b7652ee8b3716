/*
 * Holds one organisation payment-parameter record: the organisation id, a parameter string, a
 * default flag, edit state, editor, edit time and name, plus SaveListState. It is filled empty, by
 * copying another instance, from explicit arguments, or from a DataRow whose column names match
 * the properties. The parameter string is kept as one opaque value; no method here parses or
 * checks it.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Ticket.Model
{
	#region Model
	/// <summary>
	/// 机构支付参数
	/// </summary>
	[Serializable]
	public class Tb_SysOrganPay
	{
		
		private int f_Id;
		public int F_Id
		{
			get{ return f_Id; }
		}
		
		private int f_OrganId;
		public int F_OrganId
		{
			set{ f_OrganId = value; }
			get{ return f_OrganId; }
		}
		
		private string f_PayParameter= string.Empty;
		public string F_PayParameter
		{
			set{ f_PayParameter = value; }
			get{ return f_PayParameter; }
		}
		
		/// <summary>
		/// The DataRow constructor maps a null column to false and otherwise unboxes a bool, which
		/// requires a bit-typed column.
		/// </summary>
		private bool f_IsDefault;
		public bool F_IsDefault
		{
			set{ f_IsDefault = value; }
			get{ return f_IsDefault; }
		}
		
		/// <summary>
		/// Stored as a byte, so values range from 0 to 255, and the DataRow column must arrive
		/// boxed as a byte.
		/// </summary>
		private byte f_EditStateId;
		public byte F_EditStateId
		{
			set{ f_EditStateId = value; }
			get{ return f_EditStateId; }
		}
		
		private string f_EditMan= string.Empty;
		public string F_EditMan
		{
			set{ f_EditMan = value; }
			get{ return f_EditMan; }
		}
		
		private DateTime f_EditTime = DateTime.Now;
		public DateTime F_EditTime
		{
			set{ f_EditTime = value; }
			get{ return f_EditTime;	}
		}
        
		private string f_Name= string.Empty;
		public string F_Name
		{
			set{ f_Name = value; }
			get{ return f_Name; }
		}

        private byte saveListState = 0;
        /// <summary>
        /// 记录状态
        /// </summary>
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        public Tb_SysOrganPay()
        {

        }
        /// <summary>
        /// Copies the eight column-backed fields; the order of assignment has no effect.
        /// SaveListState is not copied and stays 0.
        /// </summary>
        public Tb_SysOrganPay(Tb_SysOrganPay mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_OrganId = mMode.F_OrganId;
            this.f_PayParameter = mMode.F_PayParameter;
            this.f_IsDefault = mMode.F_IsDefault;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
        }
        /// <summary>
        /// Takes f_Name second, ahead of f_OrganId, so positional callers must follow this order
        /// rather than the field declaration order.
        /// </summary>
        public Tb_SysOrganPay(
        int f_Id,string f_Name,int f_OrganId,string f_PayParameter,bool f_IsDefault,byte f_EditStateId,string f_EditMan,DateTime f_EditTime
        )
        {
                this.f_Id = f_Id;
                this.f_Name = f_Name;
                this.f_OrganId = f_OrganId;
                this.f_PayParameter = f_PayParameter;
                this.f_IsDefault = f_IsDefault;
                this.f_EditStateId = f_EditStateId;
                this.f_EditMan = f_EditMan;
                this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// For example, a row with F_IsDefault = DBNull and F_EditStateId = 2 yields false and 2.
        /// An absent column makes IsNull throw ArgumentException.
        /// </summary>
        public Tb_SysOrganPay(DataRow dr)
        {
                this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
                this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
                this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
                this.f_PayParameter = dr.IsNull("F_PayParameter") ? string.Empty : (string)dr["F_PayParameter"];
                this.f_IsDefault = dr.IsNull("F_IsDefault") ? false : (bool)dr["F_IsDefault"];
                this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
                this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
                this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }       
 
	}
	#endregion Model
	
}
