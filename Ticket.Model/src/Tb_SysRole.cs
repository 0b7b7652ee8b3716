/*
 * Holds one system role record: a numeric F_Id, a Guid F_RoleId, name, description, edit-tracking
 * columns, an organisation id and an extra SaveListState byte. Instances come from the
 * parameterless constructor, a copy, an all-values constructor or a DataRow, and F_Id can be set
 * only by the last two.
 */
using System;
using System.Data;

namespace Ticket.Model
{
	/// <summary>
	/// 系统角色列表 实体类。
	/// </summary>
	[Serializable]
	public class Tb_SysRole
	{

		public Tb_SysRole()
		{
		}
		
		/// <summary>
		/// Copies all eight column-backed values through mMode's properties, F_RoleId included, so
		/// the copy keeps the same role Guid; a null mMode throws on the first read, and
		/// SaveListState starts at 0.
		/// </summary>
		public Tb_SysRole(Tb_SysRole mMode)
		{
			this.f_Id = mMode.F_Id;
			this.f_RoleId = mMode.F_RoleId;
			this.f_RoleName = mMode.F_RoleName;
			this.f_Desc = mMode.F_Desc;
			this.f_EditStateId = mMode.F_EditStateId;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_OrganId = mMode.F_OrganId;
		}
		
		public Tb_SysRole(int f_Id,Guid f_RoleId,string f_RoleName,string f_Desc,byte f_EditStateId,string f_EditMan,DateTime f_EditTime,int f_OrganId)
		{
			this.f_Id = f_Id;
			this.f_RoleId = f_RoleId;
			this.f_RoleName = f_RoleName;
			this.f_Desc = f_Desc;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_OrganId = f_OrganId;
		}
	
		public Tb_SysRole(DataRow dr)
		{
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            // A null role id becomes a freshly generated Guid, not a stored one. Loading the same
            // null row twice therefore gives two different F_RoleId values, and neither matches
            // anything in the database until it is written back.
            this.f_RoleId = dr.IsNull("F_RoleId") ? Guid.NewGuid() : (Guid)dr["F_RoleId"];
            this.f_RoleName = dr.IsNull("F_RoleName") ? string.Empty : (string)dr["F_RoleName"];
            this.f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the local time at load, so the value changes on every read
            // of such a row.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
		}
		#region 属性变量
		
		/// <summary>
        /// F_Id
		/// </summary>
		private int f_Id;

		/// <summary>
        /// F_RoleId
		/// </summary>
		private Guid f_RoleId = Guid.Empty;

		/// <summary>
        /// F_RoleName
		/// </summary>
		private string f_RoleName = string.Empty;

		/// <summary>
        /// F_Desc
		/// </summary>
		private string f_Desc = string.Empty;

		/// <summary>
        /// F_EditStateId
		/// </summary>
		private byte f_EditStateId;

		/// <summary>
        /// F_EditMan
		/// </summary>
		private string f_EditMan = string.Empty;

		/// <summary>
        /// F_EditTime
		/// </summary>
		private DateTime f_EditTime = DateTime.Now;

		/// <summary>
        /// F_OrganId
		/// </summary>
		private int f_OrganId;
		#endregion

		#region 属性方法
		
		/// <summary>
        /// F_Id
		/// </summary>
		public int F_Id{ get{return f_Id;}}

		/// <summary>
        /// F_RoleId
		/// </summary>
		public Guid F_RoleId
		{
			set{ f_RoleId=value;}
			get{return f_RoleId;}
		}

		
		/// <summary>
        /// F_RoleName
		/// </summary>
		public string F_RoleName
		{
			set{ f_RoleName=value;}
			get{return f_RoleName;}
		}

		
		/// <summary>
        /// F_Desc
		/// </summary>
		public string F_Desc
		{
			set{ f_Desc=value;}
			get{return f_Desc;}
		}

		
		/// <summary>
        /// F_EditStateId
		/// </summary>
		public byte F_EditStateId
		{
			set{ f_EditStateId=value;}
			get{return f_EditStateId;}
		}

		
		/// <summary>
        /// F_EditMan
		/// </summary>
		public string F_EditMan
		{
			set{ f_EditMan=value;}
			get{return f_EditMan;}
		}

		
		/// <summary>
        /// F_EditTime
		/// </summary>
		public DateTime F_EditTime
		{
			set{ f_EditTime=value;}
			get{return f_EditTime;}
		}

		
		/// <summary>
        /// F_OrganId
		/// </summary>
		public int F_OrganId
		{
			set{ f_OrganId=value;}
			get{return f_OrganId;}
		}

		
		#endregion
		#region 扩充属性
	
		/// <summary>
		/// No column backs this and no constructor sets it, so each instance starts at 0 until a
		/// caller assigns it.
		/// </summary>
		private byte saveListState = 0;	
		public byte SaveListState { set { saveListState = value; } get { return saveListState; } }
		#endregion
	}
}
