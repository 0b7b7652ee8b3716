/*
 * Supplies SQL parameter names for the per-user request flow statistics table. Each read-only
 * property returns a fixed string made of "@" followed by the column name, so code that builds a
 * command can refer to a parameter through a property instead of typing the literal. The class
 * holds no state, so every instance yields the same thirteen names.
 */
using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 用户级别请求控制流量统计表参数表 
    /// </summary>
    public class Tb_ServiceApiUserRequestsFlowParameter
    {
	    /// <summary> 
        /// 记录编号
        /// </summary> 
        public string F_Id_0
	    {
            // The number at the end of the property name gives the column's position and is not
            // part of the returned name; F_Id_0 yields "@F_Id".
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 许可编号
        /// </summary> 
        public string F_RequestsFlowControlId_1
	    {
            get { return "@F_RequestsFlowControlId"; }
	    }

	    /// <summary> 
        /// 服务编号
        /// </summary> 
        public string F_ServiceApiId_2
	    {
            get { return "@F_ServiceApiId"; }
	    }

	    /// <summary> 
        /// 使用许可用户
        /// </summary> 
        public string F_LicUser_3
	    {
            get { return "@F_LicUser"; }
	    }

	    /// <summary> 
        /// 使用许可用户IP
        /// </summary> 
        public string F_IP_4
	    {
            get { return "@F_IP"; }
	    }

	    /// <summary> 
        /// 使用许可用户网卡地址
        /// </summary> 
        public string F_Mac_5
	    {
            get { return "@F_Mac"; }
	    }

	    /// <summary> 
        /// 当天计数
        /// </summary> 
        public string F_CurrentDay_6
	    {
            // Like every getter here, this returns the same constant on each call. Changing the
            // string changes which parameter a command binds, so it must keep matching the
            // placeholder written in the SQL text.
            get { return "@F_CurrentDay"; }
	    }

	    /// <summary> 
        /// 当天访问总数
        /// </summary> 
        public string F_CurrentDayTotalRequestCount_7
	    {
            get { return "@F_CurrentDayTotalRequestCount"; }
	    }

	    /// <summary> 
        /// 当前访问请求并发量
        /// </summary> 
        public string F_CurrentRequestConcurrency_8
	    {
            get { return "@F_CurrentRequestConcurrency"; }
	    }

	    /// <summary> 
        /// 当前订单并发量
        /// </summary> 
        public string F_CurrentOrderConcurrency_9
	    {
            get { return "@F_CurrentOrderConcurrency"; }
	    }

	    /// <summary> 
        /// 当天购票总注数
        /// </summary> 
        public string F_CurrentDayTotalTicketCount_10
	    {
            get { return "@F_CurrentDayTotalTicketCount"; }
	    }

	    /// <summary> 
        /// 当天购票总订单数
        /// </summary> 
        public string F_CurrentDayTotalOrderCount_11
	    {
            get { return "@F_CurrentDayTotalOrderCount"; }
	    }

	    /// <summary> 
        /// 当天购票总金额
        /// </summary> 
        public string F_CurrentDayTotalOrderMoney_12
	    {
            get { return "@F_CurrentDayTotalOrderMoney"; }
	    }

    }
}
