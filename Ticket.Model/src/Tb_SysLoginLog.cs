/*
 * Holds one login-log entry: a user name, an IP, and login and logout times. It is built empty,
 * from explicit arguments, or from a DataRow with matching column names, where DBNull maps to 0,
 * string.Empty or the current time.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Ticket.Model
{
	#region Model
	/// <summary>
	/// 系统用户登录日志表
	/// </summary>
	[Serializable]
	public class Tb_SysLoginLog
	{
		
		private int f_Id;
		public int F_Id
		{
			get{ return f_Id; }
		}
		
		private string f_SysUserName= string.Empty;
		public string F_SysUserName
		{
			set{ f_SysUserName = value; }
			get{ return f_SysUserName; }
		}
		
		private string f_IP= string.Empty;
		public string F_IP
		{
			set{ f_IP = value; }
			get{ return f_IP; }
		}
		
		private DateTime f_LoginTime = System.DateTime.Now;
		public DateTime F_LoginTime
		{
			set{ f_LoginTime = value; }
			get{ return f_LoginTime;	}
		}
		
		/// <summary>
		/// Both times default to construction time, so a record without a logout value shows a
		/// logout moment at about the login instant rather than an empty value.
		/// </summary>
		private DateTime f_LogoutTime = System.DateTime.Now;
		public DateTime F_LogoutTime
		{
			set{ f_LogoutTime = value; }
			get{ return f_LogoutTime;	}
		}

        public Tb_SysLoginLog()
        {

        }
        public Tb_SysLoginLog(int f_Id, string f_SysUserName, string f_IP, DateTime f_LoginTime, DateTime f_LogoutTime)
        {
            this.f_Id = f_Id; this.f_SysUserName = f_SysUserName; this.f_IP = f_IP; this.f_LoginTime = f_LoginTime; this.f_LogoutTime = f_LogoutTime;
        }
        /// <summary>
        /// Unboxes each non-null column by exact type; a missing column or a type mismatch throws.
        /// </summary>
        public Tb_SysLoginLog(DataRow dr)
        {
         this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];  
         this.f_SysUserName=dr.IsNull("F_SysUserName") ? string.Empty :(string)dr["F_SysUserName"];
         this.f_IP=dr.IsNull("F_IP") ? string.Empty :(string)dr["F_IP"];
         this.f_LoginTime=dr.IsNull("F_LoginTime") ?  DateTime.Now : (DateTime)dr["F_LoginTime"];
         this.f_LogoutTime=dr.IsNull("F_LogoutTime") ?  DateTime.Now : (DateTime)dr["F_LogoutTime"];
        }
    }
	#endregion Model
	
}
