/*
 * Holds one user authentication record as plain values, filled either through the full constructor
 * or one property at a time. Every property stores and returns its field without checks or
 * conversion.
 */
using System;

namespace CyveVo.Oracle.Model
{
	/// <summary>
	/// 用户认证实体类。
	/// </summary>
	public class Interface_user_key
	{
		/// <summary>
		/// String fields start empty, so a default-built instance returns "" rather than null until
		/// set. The constructor and setters can still store null.
		/// </summary>
		private string userid = string.Empty;
		private string mask = string.Empty;
		private string ip = string.Empty;
		private string key = string.Empty;
		private string creator = string.Empty;
		/// <summary>
		/// The DateTime fields have no initializer, so they hold DateTime.MinValue until assigned.
		/// </summary>
		private DateTime createtime;
		private string status = string.Empty;
		private DateTime validtime;

		public Interface_user_key()
		{}
 
		public Interface_user_key(string userid, string mask, string ip, string key, string creator, DateTime createtime, string status, DateTime validtime)
		{
			this.userid = userid;
			this.mask = mask;
			this.ip = ip;
			this.key = key;
			this.creator = creator;
			this.createtime = createtime;
			this.status = status;
			this.validtime = validtime;
		}

		public string Userid
		{
			set{ userid=value;}
			get{return userid;}
		}
		
		public string Mask
		{
			set{ mask=value;}
			get{return mask;}
		}
		
		public string Ip
		{
			set{ ip=value;}
			get{return ip;}
		}
		
		public string Key
		{
			set{ key=value;}
			get{return key;}
		}
		
		public string Creator
		{
			set{ creator=value;}
			get{return creator;}
		}
		
		public DateTime Createtime
		{
			set{ createtime=value;}
			get{return createtime;}
		}
		
		public string Status
		{
			set{ status=value;}
			get{return status;}
		}
		
		public DateTime Validtime
		{
			set{ validtime=value;}
			get{return validtime;}
		}
	}
}
