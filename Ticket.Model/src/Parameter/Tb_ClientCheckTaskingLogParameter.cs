namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_ClientCheckTaskingLog数据库参数集合
	/// </summary>
	public class Tb_ClientCheckTaskingLogParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_LogId,描述:报话日志Id
		/// </summary>
		public string F_LogId_1
		{
			get { return "@F_LogId"; }
		}
		/// <summary>
		/// 字段:F_PrjPlayId,描述:播放队列Id
		/// </summary>
		public string F_PrjPlayId_2
		{
			get { return "@F_PrjPlayId"; }
		}
		/// <summary>
		/// 字段:F_OrganId,描述:机构ID
		/// </summary>
		public string F_OrganId_3
		{
			get { return "@F_OrganId"; }
		}
		/// <summary>
		/// 字段:F_UserName,描述:账户
		/// </summary>
		public string F_UserName_4
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
		/// 字段:F_FromIp,描述:IP
		/// </summary>
		public string F_FromIp_5
		{
			get { return "@F_FromIp"; }
		}
		/// <summary>
		/// 字段:F_FromMac,描述:MAC
		/// </summary>
		public string F_FromMac_6
		{
			get { return "@F_FromMac"; }
		}
		/// <summary>
		/// 字段:F_GroupName,描述:群组名称
		/// </summary>
		public string F_GroupName_7
		{
			get { return "@F_GroupName"; }
		}
		/// <summary>
		/// 字段:F_TerminalNumber,描述:终端号
		/// </summary>
		public string F_TerminalNumber_8
		{
			get { return "@F_TerminalNumber"; }
		}
		/// <summary>
		/// 字段:F_AliveId,描述:活码源ID
		/// </summary>
		public string F_AliveId_9
		{
			get { return "@F_AliveId"; }
		}
		/// <summary>
		/// 字段:F_CodeTypeId,描述:码值类别
		/// </summary>
		public string F_CodeTypeId_10
		{
			get { return "@F_CodeTypeId"; }
		}
		/// <summary>
		/// 字段:F_Code,描述:码值
		/// </summary>
		public string F_Code_11
		{
			get { return "@F_Code"; }
		}
		/// <summary>
		/// 字段:F_ReadTime,描述:读码时间
		/// </summary>
		public string F_ReadTime_12
		{
			get { return "@F_ReadTime"; }
		}
		/// <summary>
		/// 字段:F_BusinessTypeId,描述:业务类型
		/// </summary>
		public string F_BusinessTypeId_13
		{
			get { return "@F_BusinessTypeId"; }
		}
		/// <summary>
		/// 字段:F_BusinessTime,描述:办理时间
		/// </summary>
		public string F_BusinessTime_14
		{
			get { return "@F_BusinessTime"; }
		}
		/// <summary>
		/// 字段:F_CreateDate,描述:入库时间
		/// </summary>
		public string F_CreateDate_15
		{
			get { return "@F_CreateDate"; }
		}
		/// <summary>
		/// 字段:F_StatusCode,描述:
		/// </summary>
		public string F_StatusCode_16
		{
			get { return "@F_StatusCode"; }
		}
		/// <summary>
		/// 字段:F_StatusDesc,描述:
		/// </summary>
		public string F_StatusDesc_17
		{
			get { return "@F_StatusDesc"; }
		}
		/// <summary>
		/// 字段:F_IsFail,描述:
		/// </summary>
		public string F_IsFail_18
		{
			get { return "@F_IsFail"; }
		}
		/// <summary>
		/// 字段:F_ClinetLogId,描述:
		/// </summary>
		public string F_ClinetLogId_19
		{
			// The spelling "Clinet" is the column name itself, so keep the string exactly as is or
			// binding fails.
			get { return "@F_ClinetLogId"; }
		}
		/// <summary>
		/// 字段:F_PushDate,描述:推送时间
		/// </summary>
		public string F_PushDate_20
		{
			// The push time is a separate column from the read time, business time and creation
			// time above it.
			get { return "@F_PushDate"; }
		}
	}
}
