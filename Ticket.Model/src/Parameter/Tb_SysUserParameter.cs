namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_SysUser数据库参数集合
	/// </summary>
	public class Tb_SysUserParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			// The numeric suffix is the column position: F_Id_0 is column 0.
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_UserName,描述:
		/// </summary>
		public string F_UserName_1
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
		/// 字段:F_CName,描述:中文名称
		/// </summary>
		public string F_CName_2
		{
			get { return "@F_CName"; }
		}
		/// <summary>
		/// 字段:F_EName,描述:
		/// </summary>
		public string F_EName_3
		{
			get { return "@F_EName"; }
		}
		/// <summary>
		/// 字段:F_Sex,描述:性别
		/// </summary>
		public string F_Sex_4
		{
			get { return "@F_Sex"; }
		}
		/// <summary>
		/// 字段:F_Birthday,描述:
		/// </summary>
		public string F_Birthday_5
		{
			get { return "@F_Birthday"; }
		}
		/// <summary>
		/// 字段:F_Address,描述:
		/// </summary>
		public string F_Address_6
		{
			get { return "@F_Address"; }
		}
		/// <summary>
		/// 字段:F_Phone,描述:
		/// </summary>
		public string F_Phone_7
		{
			get { return "@F_Phone"; }
		}
		/// <summary>
		/// 字段:F_Fax,描述:
		/// </summary>
		public string F_Fax_8
		{
			get { return "@F_Fax"; }
		}
		/// <summary>
		/// 字段:F_Mobile,描述:手机
		/// </summary>
		public string F_Mobile_9
		{
			get { return "@F_Mobile"; }
		}
		/// <summary>
		/// 字段:F_PostCode,描述:邮编
		/// </summary>
		public string F_PostCode_10
		{
			get { return "@F_PostCode"; }
		}
		/// <summary>
		/// 字段:F_Email,描述:
		/// </summary>
		public string F_Email_11
		{
			get { return "@F_Email"; }
		}
		/// <summary>
		/// 字段:F_LogonState,描述:登录状态
		/// </summary>
		public string F_LogonState_12
		{
			get { return "@F_LogonState"; }
		}
		/// <summary>
		/// 字段:F_LastIP,描述:最近登录IP
		/// </summary>
		public string F_LastIP_13
		{
			get { return "@F_LastIP"; }
		}
		/// <summary>
		/// 字段:F_Desc,描述:
		/// </summary>
		public string F_Desc_14
		{
			get { return "@F_Desc"; }
		}
		/// <summary>
		/// 字段:F_OrganId,描述:
		/// </summary>
		public string F_OrganId_15
		{
			get { return "@F_OrganId"; }
		}
		/// <summary>
		/// 字段:F_Type,描述:
		/// </summary>
		public string F_Type_16
		{
			get { return "@F_Type"; }
		}
		/// <summary>
		/// 字段:F_Level,描述:
		/// </summary>
		public string F_Level_17
		{
			get { return "@F_Level"; }
		}
		/// <summary>
		/// 字段:F_UsbKeyNo,描述:USBKEY序列号
		/// </summary>
		public string F_UsbKeyNo_18
		{
			get { return "@F_UsbKeyNo"; }
		}
		/// <summary>
		/// 字段:F_EditMan,描述:
		/// </summary>
		public string F_EditMan_19
		{
			get { return "@F_EditMan"; }
		}
		/// <summary>
		/// 字段:F_UsbKeyState,描述:USBKEY状态
		/// </summary>
		public string F_UsbKeyState_20
		{
			get { return "@F_UsbKeyState"; }
		}
		/// <summary>
		/// 字段:F_ProInfo,描述:
		/// </summary>
		public string F_ProInfo_21
		{
			get { return "@F_ProInfo"; }
		}
		/// <summary>
		/// 字段:F_PrintID,描述:
		/// </summary>
		public string F_PrintID_22
		{
			get { return "@F_PrintID"; }
		}
		/// <summary>
		/// 字段:F_EditStateId,描述:
		/// </summary>
		public string F_EditStateId_23
		{
			get { return "@F_EditStateId"; }
		}
		/// <summary>
		/// 字段:F_EditTime,描述:
		/// </summary>
		public string F_EditTime_24
		{
			get { return "@F_EditTime"; }
		}
		/// <summary>
		/// 字段:F_OtherSystemCode,描述:
		/// </summary>
		public string F_OtherSystemCode_27
		{
			// Suffixes jump from 24 to 27 here, so do not rely on the suffixes being contiguous
			// when iterating them.
			get { return "@F_OtherSystemCode"; }
		}
		/// <summary>
		/// 字段:F_AppID,描述:
		/// </summary>
		public string F_AppID_28
		{
			get { return "@F_AppID"; }
		}
		/// <summary>
		/// 字段:F_Passport,描述:
		/// </summary>
		public string F_Passport_29
		{
			get { return "@F_Passport"; }
		}
		/// <summary>
		/// 字段:F_PassportValid,描述:
		/// </summary>
		public string F_PassportValid_30
		{
			get { return "@F_PassportValid"; }
		}
		/// <summary>
		/// 字段:F_AppKey,描述:
		/// </summary>
		public string F_AppKey_31
		{
			get { return "@F_AppKey"; }
		}
		/// <summary>
		/// 字段:F_SignKey,描述:
		/// </summary>
		public string F_SignKey_32
		{
			// Only the parameter name lives here. Key and token values are supplied by the caller
			// at bind time.
			get { return "@F_SignKey"; }
		}
		/// <summary>
		/// 字段:F_3desKey,描述:
		/// </summary>
		public string F_3desKey_33
		{
			get { return "@F_3desKey"; }
		}
		/// <summary>
		/// 字段:F_AccessKey,描述:
		/// </summary>
		public string F_AccessKey_34
		{
			get { return "@F_AccessKey"; }
		}
		/// <summary>
		/// 字段:F_AppUrl,描述:
		/// </summary>
		public string F_AppUrl_35
		{
			get { return "@F_AppUrl"; }
		}
		/// <summary>
		/// 字段:F_Token,描述:
		/// </summary>
		public string F_Token_36
		{
			get { return "@F_Token"; }
		}
		/// <summary>
		/// 字段:F_AppIp,描述:
		/// </summary>
		public string F_AppIp_37
		{
			get { return "@F_AppIp"; }
		}
		/// <summary>
		/// 字段:F_TmpCode,描述:
		/// </summary>
		public string F_TmpCode_38
		{
			get { return "@F_TmpCode"; }
		}
		/// <summary>
		/// 字段:F_TmpCodeTime,描述:
		/// </summary>
		public string F_TmpCodeTime_39
		{
			get { return "@F_TmpCodeTime"; }
		}
		/// <summary>
		/// 字段:F_MobileCheck,描述:
		/// </summary>
		public string F_MobileCheck_40
		{
			get { return "@F_MobileCheck"; }
		}
		/// <summary>
		/// 字段:F_EmailCheck,描述:
		/// </summary>
		public string F_EmailCheck_41
		{
			get { return "@F_EmailCheck"; }
		}
	}
}
