/*
 * Holds the values of one file-server record: its group and organisation ids, physical and URL
 * paths, IP, LAN IP and MAC, share folder and login, sync settings and audit fields. It also
 * carries a SaveListState byte that sits outside the column set. An instance is filled by the
 * parameterless constructor with field defaults, by a field-by-field copy of another instance, by
 * explicit arguments, or by reading a DataRow whose column names match the property names. F_Id
 * has no setter, so only those constructors can give it a value.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Ticket.Model
{
	#region Model
	/// <summary>
	/// 群集服务器
	/// </summary>
	[Serializable]
	public class Tb_ClusterFileServer
	{
		
		/// <summary>
		/// Stays 0 unless a copying, argument or DataRow constructor supplies it, because the
		/// property exposes no setter.
		/// </summary>
		private int f_Id;
		public int F_Id
		{
			get{ return f_Id; }
		}
		
		private int f_ServerGroupId;
		public int F_ServerGroupId
		{
			set{ f_ServerGroupId = value; }
			get{ return f_ServerGroupId; }
		}
		
		private int f_OrgId;
		public int F_OrgId
		{
			set{ f_OrgId = value; }
			get{ return f_OrgId; }
		}
		
		/// <summary>
		/// Every string field starts as string.Empty, so a default-built instance returns no null
		/// strings; the argument constructor stores whatever it receives, null included.
		/// </summary>
		private string f_FilePhysicalPath= string.Empty;
		public string F_FilePhysicalPath
		{
			set{ f_FilePhysicalPath = value; }
			get{ return f_FilePhysicalPath; }
		}
		
		private string f_Ip= string.Empty;
		public string F_Ip
		{
			set{ f_Ip = value; }
			get{ return f_Ip; }
		}
		
		private string f_Mac= string.Empty;
		public string F_Mac
		{
			set{ f_Mac = value; }
			get{ return f_Mac; }
		}
		
		private string f_ShareFolder= string.Empty;
		public string F_ShareFolder
		{
			set{ f_ShareFolder = value; }
			get{ return f_ShareFolder; }
		}
		
		private string f_UserName= string.Empty;
		public string F_UserName
		{
			set{ f_UserName = value; }
			get{ return f_UserName; }
		}
		
		/// <summary>
		/// Stored exactly as assigned; like every other private field, it is written out when the
		/// [Serializable] object is serialized.
		/// </summary>
		private string f_Pwd= string.Empty;
		public string F_Pwd
		{
			set{ f_Pwd = value; }
			get{ return f_Pwd; }
		}
		
		private string f_FileUrllPath= string.Empty;
		public string F_FileUrllPath
		{
			set{ f_FileUrllPath = value; }
			get{ return f_FileUrllPath; }
		}
		
		/// <summary>
		/// Declared as a byte, so the DataRow constructor needs the column boxed as a byte, such as
		/// a SQL tinyint; a boxed int there makes the unboxing cast throw.
		/// </summary>
		private byte f_SyncType;
		public byte F_SyncType
		{
			set{ f_SyncType = value; }
			get{ return f_SyncType; }
		}
		
		private int f_StateID;
		public int F_StateID
		{
			set{ f_StateID = value; }
			get{ return f_StateID; }
		}
		
		/// <summary>
		/// Set to the local time when the instance is built, so a new object carries its own
		/// creation moment until a caller or constructor replaces it.
		/// </summary>
		private DateTime f_CreateDate = DateTime.Now;
		public DateTime F_CreateDate
		{
			set{ f_CreateDate = value; }
			get{ return f_CreateDate;	}
		}
		
		private string f_CreateUser= string.Empty;
		public string F_CreateUser
		{
			set{ f_CreateUser = value; }
			get{ return f_CreateUser; }
		}
		
		private string f_SyncSourceUrllPath= string.Empty;
		public string F_SyncSourceUrllPath
		{
			set{ f_SyncSourceUrllPath = value; }
			get{ return f_SyncSourceUrllPath; }
		}
		
		private string f_LANIp= string.Empty;
		public string F_LANIp
		{
			set{ f_LANIp = value; }
			get{ return f_LANIp; }
		}
		
		private string f_Name= string.Empty;
		public string F_Name
		{
			set{ f_Name = value; }
			get{ return f_Name; }
		}

        /// <summary>
        /// No constructor reads or copies this field, so every new instance, copies included,
        /// starts at 0 and changes only through SaveListState.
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
        public Tb_ClusterFileServer()
        {

        }
        /// <summary>
        /// Copies every column-backed field from mMode. All of them are value types or immutable
        /// strings, so the copy shares no mutable state with the source. A null mMode throws
        /// NullReferenceException on the first read.
        /// </summary>
        public Tb_ClusterFileServer(Tb_ClusterFileServer mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_ServerGroupId = mMode.F_ServerGroupId;
            this.f_OrgId = mMode.F_OrgId;
            this.f_FilePhysicalPath = mMode.F_FilePhysicalPath;
            this.f_Ip = mMode.F_Ip;
            this.f_Mac = mMode.F_Mac;
            this.f_ShareFolder = mMode.F_ShareFolder;
            this.f_UserName = mMode.F_UserName;
            this.f_Pwd = mMode.F_Pwd;
            this.f_FileUrllPath = mMode.F_FileUrllPath;
            this.f_SyncType = mMode.F_SyncType;
            this.f_StateID = mMode.F_StateID;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_CreateUser = mMode.F_CreateUser;
            this.f_SyncSourceUrllPath = mMode.F_SyncSourceUrllPath;
            this.f_LANIp = mMode.F_LANIp;
            this.f_Name = mMode.F_Name;
        }
        /// <summary>
        /// Arguments are assigned with no checks, so null strings or a default DateTime are kept as
        /// given.
        /// </summary>
        public Tb_ClusterFileServer(
        int f_Id,int f_ServerGroupId,int f_OrgId,string f_FilePhysicalPath,string f_Ip,string f_Mac,string f_ShareFolder,string f_UserName,string f_Pwd,string f_FileUrllPath,byte f_SyncType,int f_StateID,DateTime f_CreateDate,string f_CreateUser,string f_SyncSourceUrllPath,string f_LANIp,string f_Name
        )
        {
                this.f_Id = f_Id;
                this.f_ServerGroupId = f_ServerGroupId;
                this.f_OrgId = f_OrgId;
                this.f_FilePhysicalPath = f_FilePhysicalPath;
                this.f_Ip = f_Ip;
                this.f_Mac = f_Mac;
                this.f_ShareFolder = f_ShareFolder;
                this.f_UserName = f_UserName;
                this.f_Pwd = f_Pwd;
                this.f_FileUrllPath = f_FileUrllPath;
                this.f_SyncType = f_SyncType;
                this.f_StateID = f_StateID;
                this.f_CreateDate = f_CreateDate;
                this.f_CreateUser = f_CreateUser;
                this.f_SyncSourceUrllPath = f_SyncSourceUrllPath;
                this.f_LANIp = f_LANIp;
                this.f_Name = f_Name;
        }
        /// <summary>
        /// Each column is checked with IsNull first. DBNull becomes 0, string.Empty or
        /// DateTime.Now; any other value is unboxed by its exact type. For example, F_SyncType =
        /// DBNull and F_Name = "A1" give F_SyncType 0 and F_Name "A1". IsNull throws
        /// ArgumentException when a named column is absent from the row's table.
        /// </summary>
        public Tb_ClusterFileServer(DataRow dr)
        {
                this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
                this.f_ServerGroupId = dr.IsNull("F_ServerGroupId") ? 0 : (int)dr["F_ServerGroupId"];
                this.f_OrgId = dr.IsNull("F_OrgId") ? 0 : (int)dr["F_OrgId"];
                this.f_FilePhysicalPath = dr.IsNull("F_FilePhysicalPath") ? string.Empty : (string)dr["F_FilePhysicalPath"];
                this.f_Ip = dr.IsNull("F_Ip") ? string.Empty : (string)dr["F_Ip"];
                this.f_Mac = dr.IsNull("F_Mac") ? string.Empty : (string)dr["F_Mac"];
                this.f_ShareFolder = dr.IsNull("F_ShareFolder") ? string.Empty : (string)dr["F_ShareFolder"];
                this.f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
                this.f_Pwd = dr.IsNull("F_Pwd") ? string.Empty : (string)dr["F_Pwd"];
                this.f_FileUrllPath = dr.IsNull("F_FileUrllPath") ? string.Empty : (string)dr["F_FileUrllPath"];
                this.f_SyncType = dr.IsNull("F_SyncType") ? Convert.ToByte(0) : (byte)dr["F_SyncType"];
                this.f_StateID = dr.IsNull("F_StateID") ? 0 : (int)dr["F_StateID"];
                // A null creation date becomes the time of this read, not a stored value, so two
                // reads of the same row can differ.
                this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
                this.f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
                this.f_SyncSourceUrllPath = dr.IsNull("F_SyncSourceUrllPath") ? string.Empty : (string)dr["F_SyncSourceUrllPath"];
                this.f_LANIp = dr.IsNull("F_LANIp") ? string.Empty : (string)dr["F_LANIp"];
                this.f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
        }       
 

	}
	#endregion Model
	
}
