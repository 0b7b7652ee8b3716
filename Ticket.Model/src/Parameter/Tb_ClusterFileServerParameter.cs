namespace Ticket.Model.Parameter 
{
	/// <summary>
	/// 群集文件服务器列表 参数类。
	/// </summary>
	public class Tb_ClusterFileServerParameter
	{
		/// <summary>
        /// F_Id
		/// </summary>
		public string F_Id_0
		{
			// The string returned here matches the column name with an "@" prefix, as ADO.NET SQL
			// parameters expect.
			get { return "@F_Id"; }
		}
		/// <summary>
        /// F_ServerGroupId
		/// </summary>
		public string F_ServerGroupId_1
		{
			get { return "@F_ServerGroupId"; }
		}
		/// <summary>
        /// F_OrgId
		/// </summary>
		public string F_OrgId_2
		{
			get { return "@F_OrgId"; }
		}
		/// <summary>
        /// F_FilePhysicalPath
		/// </summary>
		public string F_FilePhysicalPath_3
		{
			get { return "@F_FilePhysicalPath"; }
		}
		/// <summary>
        /// F_Ip
		/// </summary>
		public string F_Ip_4
		{
			get { return "@F_Ip"; }
		}
		/// <summary>
        /// F_Mac
		/// </summary>
		public string F_Mac_5
		{
			get { return "@F_Mac"; }
		}
		/// <summary>
        /// F_ShareFolder
		/// </summary>
		public string F_ShareFolder_6
		{
			get { return "@F_ShareFolder"; }
		}
		/// <summary>
        /// F_UserName
		/// </summary>
		public string F_UserName_7
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
        /// F_Pwd
		/// </summary>
		public string F_Pwd_8
		{
			// This only names the parameter; the value bound to it comes from the caller.
			get { return "@F_Pwd"; }
		}
		/// <summary>
        /// F_FileUrllPath
		/// </summary>
		public string F_FileUrllPath_9
		{
			get { return "@F_FileUrllPath"; }
		}
		/// <summary>
        /// F_SyncType
		/// </summary>
		public string F_SyncType_10
		{
			get { return "@F_SyncType"; }
		}
		/// <summary>
        /// F_StateID
		/// </summary>
		public string F_StateID_11
		{
			get { return "@F_StateID"; }
		}
		/// <summary>
        /// F_CreateDate
		/// </summary>
		public string F_CreateDate_12
		{
			get { return "@F_CreateDate"; }
		}
		/// <summary>
        /// F_CreateUser
		/// </summary>
		public string F_CreateUser_13
		{
			get { return "@F_CreateUser"; }
		}
		/// <summary>
        /// F_SyncSourceUrllPath
		/// </summary>
		public string F_SyncSourceUrllPath_14
		{
			get { return "@F_SyncSourceUrllPath"; }
		}
		/// <summary>
        /// F_LANIp
		/// </summary>
		public string F_LANIp_15
		{
			get { return "@F_LANIp"; }
		}
		/// <summary>
        /// F_Name
		/// </summary>
		public string F_Name_16
		{
			// F_Name comes last at suffix 16 and does not follow the column order of the other
			// names. Callers that build parameters by suffix must use the same order.
			get { return "@F_Name"; }
		}
	}
}
