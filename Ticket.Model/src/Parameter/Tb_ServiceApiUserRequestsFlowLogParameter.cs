namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_ServiceApiUserRequestsFlowLog数据库参数集合
	/// </summary>
	public class Tb_ServiceApiUserRequestsFlowLogParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_RequestsFlowControlId,描述:
		/// </summary>
		public string F_RequestsFlowControlId_1
		{
			get { return "@F_RequestsFlowControlId"; }
		}
		/// <summary>
		/// 字段:F_ServiceApiId,描述:
		/// </summary>
		public string F_ServiceApiId_2
		{
			get { return "@F_ServiceApiId"; }
		}
		/// <summary>
		/// 字段:F_LicUser,描述:
		/// </summary>
		public string F_LicUser_3
		{
			get { return "@F_LicUser"; }
		}
		/// <summary>
		/// 字段:F_IP,描述:
		/// </summary>
		public string F_IP_4
		{
			get { return "@F_IP"; }
		}
		/// <summary>
		/// 字段:F_Mac,描述:
		/// </summary>
		public string F_Mac_5
		{
			get { return "@F_Mac"; }
		}
		/// <summary>
		/// 字段:F_CurrentDay,描述:今天日期，日increment，天添加
		/// </summary>
		public string F_CurrentDay_6
		{
			get { return "@F_CurrentDay"; }
		}
		/// <summary>
		/// 字段:F_CurrentDayTotalRequestCount,描述:当天请求总人次，请求完成+1
		/// </summary>
		public string F_CurrentDayTotalRequestCount_7
		{
			// Per the column notes, this total goes up by 1 when a request completes, while the
			// concurrency count below goes up by 1 when a request starts and down by 1 when it
			// completes.
			get { return "@F_CurrentDayTotalRequestCount"; }
		}
		/// <summary>
		/// 字段:F_CurrentRequestConcurrency,描述:当日当前的并发请求量，并发请求+1，请求完成-1
		/// </summary>
		public string F_CurrentRequestConcurrency_8
		{
			get { return "@F_CurrentRequestConcurrency"; }
		}
		/// <summary>
		/// 字段:F_CurrentOrderConcurrency,描述:当日当前的并发订单量，提交订单+1，出票成功-1
		/// </summary>
		public string F_CurrentOrderConcurrency_9
		{
			// Per the column note, this goes up by 1 when an order is submitted and down by 1 when
			// a ticket is issued.
			get { return "@F_CurrentOrderConcurrency"; }
		}
		/// <summary>
		/// 字段:F_CurrentDayTotalTicketCount,描述:当日出票数量总和，出票成功+1
		/// </summary>
		public string F_CurrentDayTotalTicketCount_10
		{
			get { return "@F_CurrentDayTotalTicketCount"; }
		}
		/// <summary>
		/// 字段:F_CurrentDayTotalOrderCount,描述:当日订单总数（成功）
		/// </summary>
		public string F_CurrentDayTotalOrderCount_11
		{
			get { return "@F_CurrentDayTotalOrderCount"; }
		}
		/// <summary>
		/// 字段:F_CurrentDayTotalOrderMoney,描述:当日成功交易总额
		/// </summary>
		public string F_CurrentDayTotalOrderMoney_12
		{
			get { return "@F_CurrentDayTotalOrderMoney"; }
		}
	}
}
