namespace Ticket.Model.Parameter 
{
	/// <summary>
	/// 服务对外授权访问用户请求流量控制列表 参数类。
	/// </summary>
	public class Tb_ServiceApiUserRequestsFlowControlParameter
	{
		/// <summary>
        /// F_Id
		/// </summary>
		public string F_Id_0
		{
			// Each property returns the SQL parameter name for one column, and the numeric suffix
			// gives that column's position in the parameter list. Keep the suffixes in step with
			// the column order the queries use.
			get { return "@F_Id"; }
		}
		/// <summary>
        /// F_ServiceApiId
		/// </summary>
		public string F_ServiceApiId_1
		{
			get { return "@F_ServiceApiId"; }
		}
		/// <summary>
        /// F_LicUser
		/// </summary>
		public string F_LicUser_2
		{
			get { return "@F_LicUser"; }
		}
		/// <summary>
        /// F_DayTotalRequestCount
		/// </summary>
		public string F_DayTotalRequestCount_3
		{
			// The F_Day... limits have F_CurrentDay... counterparts further down that hold the
			// same measures as counted so far for the day in F_CurrentDay.
			get { return "@F_DayTotalRequestCount"; }
		}
		/// <summary>
        /// F_DayTotalTicketCount
		/// </summary>
		public string F_DayTotalTicketCount_4
		{
			get { return "@F_DayTotalTicketCount"; }
		}
		/// <summary>
        /// F_DayTotalOrderCount
		/// </summary>
		public string F_DayTotalOrderCount_5
		{
			get { return "@F_DayTotalOrderCount"; }
		}
		/// <summary>
        /// F_DayTotalOrderMoney
		/// </summary>
		public string F_DayTotalOrderMoney_6
		{
			get { return "@F_DayTotalOrderMoney"; }
		}
		/// <summary>
        /// F_DayIPRequestCount
		/// </summary>
		public string F_DayIPRequestCount_7
		{
			get { return "@F_DayIPRequestCount"; }
		}
		/// <summary>
        /// F_DayIPOrderCount
		/// </summary>
		public string F_DayIPOrderCount_8
		{
			get { return "@F_DayIPOrderCount"; }
		}
		/// <summary>
        /// F_DayIPTicketCount
		/// </summary>
		public string F_DayIPTicketCount_9
		{
			get { return "@F_DayIPTicketCount"; }
		}
		/// <summary>
        /// F_RequestConcurrency
		/// </summary>
		public string F_RequestConcurrency_10
		{
			get { return "@F_RequestConcurrency"; }
		}
		/// <summary>
        /// F_OrderConcurrency
		/// </summary>
		public string F_OrderConcurrency_11
		{
			get { return "@F_OrderConcurrency"; }
		}
		/// <summary>
        /// F_RequestIPs
		/// </summary>
		public string F_RequestIPs_12
		{
			// Several tables use the same names such as "@F_Id", so a command must take its names
			// from one parameter class only.
			get { return "@F_RequestIPs"; }
		}
		/// <summary>
        /// F_EditStateId
		/// </summary>
		public string F_EditStateId_13
		{
			get { return "@F_EditStateId"; }
		}
		/// <summary>
        /// F_EditMan
		/// </summary>
		public string F_EditMan_14
		{
			get { return "@F_EditMan"; }
		}
		/// <summary>
        /// F_EditTime
		/// </summary>
		public string F_EditTime_15
		{
			get { return "@F_EditTime"; }
		}
		/// <summary>
        /// F_CurrentDay
		/// </summary>
		public string F_CurrentDay_16
		{
			// This is the day that the F_CurrentDay... counters below belong to.
			get { return "@F_CurrentDay"; }
		}
		/// <summary>
        /// F_CurrentDayTotalRequestCount
		/// </summary>
		public string F_CurrentDayTotalRequestCount_17
		{
			get { return "@F_CurrentDayTotalRequestCount"; }
		}
		/// <summary>
        /// F_CurrentDayTotalTicketCount
		/// </summary>
		public string F_CurrentDayTotalTicketCount_18
		{
			get { return "@F_CurrentDayTotalTicketCount"; }
		}
		/// <summary>
        /// F_CurrentDayTotalOrderCount
		/// </summary>
		public string F_CurrentDayTotalOrderCount_19
		{
			get { return "@F_CurrentDayTotalOrderCount"; }
		}
		/// <summary>
        /// F_CurrentDayTotalOrderMoney
		/// </summary>
		public string F_CurrentDayTotalOrderMoney_20
		{
			get { return "@F_CurrentDayTotalOrderMoney"; }
		}
		/// <summary>
        /// F_CurrentRequestConcurrency
		/// </summary>
		public string F_CurrentRequestConcurrency_21
		{
			get { return "@F_CurrentRequestConcurrency"; }
		}
		/// <summary>
        /// F_CurrentOrderConcurrency
		/// </summary>
		public string F_CurrentOrderConcurrency_22
		{
			get { return "@F_CurrentOrderConcurrency"; }
		}
	}
}
