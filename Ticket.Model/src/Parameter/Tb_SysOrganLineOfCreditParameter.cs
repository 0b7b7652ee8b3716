namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_SysOrganLineOfCredit数据库参数集合
	/// </summary>
	public class Tb_SysOrganLineOfCreditParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_OrganId,描述:
		/// </summary>
		public string F_OrganId_1
		{
			get { return "@F_OrganId"; }
		}
		/// <summary>
		/// 字段:F_PayMoneyType,描述:补交保证金原因
		/// </summary>
		public string F_PayMoneyType_2
		{
			get { return "@F_PayMoneyType"; }
		}
		/// <summary>
		/// 字段:F_DepositMoney,描述:保证金
		/// </summary>
		public string F_DepositMoney_3
		{
			get { return "@F_DepositMoney"; }
		}
		/// <summary>
		/// 字段:F_LineOfCreadit,描述:信用
		/// </summary>
		public string F_LineOfCreadit_4
		{
			// The spelling "Creadit" is the column name itself, so keep the string exactly as is.
			get { return "@F_LineOfCreadit"; }
		}
		/// <summary>
		/// 字段:F_RealMoney,描述:实际金额
		/// </summary>
		public string F_RealMoney_5
		{
			get { return "@F_RealMoney"; }
		}
		/// <summary>
		/// 字段:F_LastMoney,描述:剩余金额
		/// </summary>
		public string F_LastMoney_6
		{
			get { return "@F_LastMoney"; }
		}
		/// <summary>
		/// 字段:F_IsQuota,描述:单笔处理
		/// </summary>
		public string F_IsQuota_7
		{
			get { return "@F_IsQuota"; }
		}
		/// <summary>
		/// 字段:F_WaringMoney,描述:资料预警
		/// </summary>
		public string F_WaringMoney_8
		{
			// The "Waring" prefix is used in all three alert column names, so the strings must
			// stay as spelled.
			get { return "@F_WaringMoney"; }
		}
		/// <summary>
		/// 字段:F_WaringMobile,描述:预警手机
		/// </summary>
		public string F_WaringMobile_9
		{
			get { return "@F_WaringMobile"; }
		}
		/// <summary>
		/// 字段:F_WaringEmail,描述:预警邮箱
		/// </summary>
		public string F_WaringEmail_10
		{
			get { return "@F_WaringEmail"; }
		}
		/// <summary>
		/// 字段:F_LastRechargeMoney,描述:上次补偿金额
		/// </summary>
		public string F_LastRechargeMoney_11
		{
			get { return "@F_LastRechargeMoney"; }
		}
		/// <summary>
		/// 字段:F_LastRechargeTime,描述:上次补偿时间
		/// </summary>
		public string F_LastRechargeTime_12
		{
			get { return "@F_LastRechargeTime"; }
		}
		/// <summary>
		/// 字段:F_LastRechargeUser,描述:上次补偿人
		/// </summary>
		public string F_LastRechargeUser_13
		{
			get { return "@F_LastRechargeUser"; }
		}
		/// <summary>
		/// 字段:F_StateId,描述:
		/// </summary>
		public string F_StateId_14
		{
			get { return "@F_StateId"; }
		}
		/// <summary>
		/// 字段:F_EditUser,描述:修改人
		/// </summary>
		public string F_EditUser_15
		{
			get { return "@F_EditUser"; }
		}
		/// <summary>
		/// 字段:F_EditDate,描述:修改时间
		/// </summary>
		public string F_EditDate_16
		{
			get { return "@F_EditDate"; }
		}
	}
}
