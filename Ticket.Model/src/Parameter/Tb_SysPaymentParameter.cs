namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_SysPayment数据库参数集合
	/// </summary>
	public class Tb_SysPaymentParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_PayCodeId,描述:
		/// </summary>
		public string F_PayCodeId_1
		{
			get { return "@F_PayCodeId"; }
		}
		/// <summary>
		/// 字段:F_PayCode,描述:
		/// </summary>
		public string F_PayCode_2
		{
			get { return "@F_PayCode"; }
		}
		/// <summary>
		/// 字段:F_PayName,描述:
		/// </summary>
		public string F_PayName_3
		{
			get { return "@F_PayName"; }
		}
		/// <summary>
		/// 字段:F_PayFee,描述:
		/// </summary>
		public string F_PayFee_4
		{
			get { return "@F_PayFee"; }
		}
		/// <summary>
		/// 字段:F_PayConfigNames,描述:
		/// </summary>
		public string F_PayConfigNames_5
		{
			// The names parameter and the values parameter below are a pair, so change them
			// together.
			get { return "@F_PayConfigNames"; }
		}
		/// <summary>
		/// 字段:F_PayConfigValues,描述:
		/// </summary>
		public string F_PayConfigValues_6
		{
			get { return "@F_PayConfigValues"; }
		}
		/// <summary>
		/// 字段:F_IsEnable,描述:
		/// </summary>
		public string F_IsEnable_7
		{
			get { return "@F_IsEnable"; }
		}
		/// <summary>
		/// 字段:F_IsOffLine,描述:
		/// </summary>
		public string F_IsOffLine_8
		{
			get { return "@F_IsOffLine"; }
		}
		/// <summary>
		/// 字段:F_PayDesc,描述:
		/// </summary>
		public string F_PayDesc_9
		{
			get { return "@F_PayDesc"; }
		}
		/// <summary>
		/// 字段:F_PayOrder,描述:
		/// </summary>
		public string F_PayOrder_10
		{
			get { return "@F_PayOrder"; }
		}
		/// <summary>
		/// 字段:F_PluginVersion,描述:
		/// </summary>
		public string F_PluginVersion_11
		{
			get { return "@F_PluginVersion"; }
		}
		/// <summary>
		/// 字段:F_PluginAuthor,描述:
		/// </summary>
		public string F_PluginAuthor_12
		{
			get { return "@F_PluginAuthor"; }
		}
	}
}
