namespace Ticket.Model.Parameter 
{
	/// <summary>
	/// 用户第三方登陆日志表 参数类。
	/// </summary>
	public class Tb_SysUserOtherLoginLogParameter
	{
		/// <summary>
        /// F_Id
		/// </summary>
		public string F_Id_0
		{
			// The names match the column names with an "@" prefix. The lowercase names from
			// F_headimgurl onward must keep their exact case wherever parameter names are matched
			// case-sensitively.
			get { return "@F_Id"; }
		}
		/// <summary>
        /// F_SysUserId
		/// </summary>
		public string F_SysUserId_1
		{
			get { return "@F_SysUserId"; }
		}
		/// <summary>
        /// F_OtherLoginCredentialsId
		/// </summary>
		public string F_OtherLoginCredentialsId_2
		{
			get { return "@F_OtherLoginCredentialsId"; }
		}
		/// <summary>
        /// F_OrganId
		/// </summary>
		public string F_OrganId_3
		{
			get { return "@F_OrganId"; }
		}
		/// <summary>
        /// F_UserName
		/// </summary>
		public string F_UserName_4
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
        /// F_OtherPlatformId
		/// </summary>
		public string F_OtherPlatformId_5
		{
			get { return "@F_OtherPlatformId"; }
		}
		/// <summary>
        /// F_OtherUserId
		/// </summary>
		public string F_OtherUserId_6
		{
			get { return "@F_OtherUserId"; }
		}
		/// <summary>
        /// F_OtherUserUnionId
		/// </summary>
		public string F_OtherUserUnionId_7
		{
			get { return "@F_OtherUserUnionId"; }
		}
		/// <summary>
        /// F_OtherUserCName
		/// </summary>
		public string F_OtherUserCName_8
		{
			get { return "@F_OtherUserCName"; }
		}
		/// <summary>
        /// F_LogonIP
		/// </summary>
		public string F_LogonIP_9
		{
			get { return "@F_LogonIP"; }
		}
		/// <summary>
        /// F_LogonAdd
		/// </summary>
		public string F_LogonAdd_10
		{
			get { return "@F_LogonAdd"; }
		}
		/// <summary>
        /// F_LogonTime
		/// </summary>
		public string F_LogonTime_11
		{
			// F_LogonTime and F_OutTime are separate parameters, one for the login and one for the
			// logout of the session.
			get { return "@F_LogonTime"; }
		}
		/// <summary>
        /// F_OutTime
		/// </summary>
		public string F_OutTime_12
		{
			get { return "@F_OutTime"; }
		}
		/// <summary>
        /// F_Sex
		/// </summary>
		public string F_Sex_13
		{
			get { return "@F_Sex"; }
		}
		/// <summary>
        /// F_headimgurl
		/// </summary>
		public string F_headimgurl_14
		{
			// F_headimgurl through F_country keep the lowercase naming of the data returned by the
			// third-party login and are not in the table's usual Pascal case.
			get { return "@F_headimgurl"; }
		}
		/// <summary>
        /// F_language
		/// </summary>
		public string F_language_15
		{
			get { return "@F_language"; }
		}
		/// <summary>
        /// F_city
		/// </summary>
		public string F_city_16
		{
			get { return "@F_city"; }
		}
		/// <summary>
        /// F_province
		/// </summary>
		public string F_province_17
		{
			get { return "@F_province"; }
		}
		/// <summary>
        /// F_country
		/// </summary>
		public string F_country_18
		{
			get { return "@F_country"; }
		}
	}
}
