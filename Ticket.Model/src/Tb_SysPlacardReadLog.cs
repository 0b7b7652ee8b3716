/*
 * Holds one announcement-read entry: the announcement id, reader name, IP and read time, plus
 * SaveListState. It is built empty, from explicit arguments, or from a DataRow where DBNull maps
 * to 0, string.Empty or the current time.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Ticket.Model
{
	#region Model
	/// <summary>
	/// 系统公告阅读记录表
	/// </summary>
	[Serializable]
	public class Tb_SysPlacardReadLog
	{
		
		private int f_Id;
		public int F_Id
		{
			get{ return f_Id; }
		}
		
		private int f_SysPlacardId;
		public int F_SysPlacardId
		{
			set{ f_SysPlacardId = value; }
			get{ return f_SysPlacardId; }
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
		
		/// <summary>
		/// Defaults to construction time, so a new entry is stamped with the moment it was created
		/// unless a value is supplied.
		/// </summary>
		private DateTime f_ReadTime = System.DateTime.Now;
		public DateTime F_ReadTime
		{
			set{ f_ReadTime = value; }
			get{ return f_ReadTime;	}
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

        public Tb_SysPlacardReadLog()
        {

        }
        /// <summary>
        /// Assigns all five values unchecked; SaveListState keeps its initial 0.
        /// </summary>
        public Tb_SysPlacardReadLog(int f_Id, int f_SysPlacardId, string f_SysUserName, string f_IP, DateTime f_ReadTime)
        {
            this.f_Id = f_Id; this.f_SysPlacardId = f_SysPlacardId; this.f_SysUserName = f_SysUserName; this.f_IP = f_IP; this.f_ReadTime = f_ReadTime;
        }
        /// <summary>
        /// Unboxes each non-null column by exact type, so an int column is required for both ids
        /// and a datetime column for F_ReadTime.
        /// </summary>
        public Tb_SysPlacardReadLog(DataRow dr)
        {
         this.f_Id=dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];  
         this.f_SysPlacardId=dr.IsNull("F_SysPlacardId") ? 0 : (int)dr["F_SysPlacardId"];  
         this.f_SysUserName=dr.IsNull("F_SysUserName") ? string.Empty :(string)dr["F_SysUserName"];
         this.f_IP=dr.IsNull("F_IP") ? string.Empty :(string)dr["F_IP"];
         this.f_ReadTime=dr.IsNull("F_ReadTime") ?  DateTime.Now : (DateTime)dr["F_ReadTime"];
        }
    }
	#endregion Model
	
}
