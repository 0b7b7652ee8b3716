/*
 * Holds one per-day tally of requests from a client of a service API. The tally is identified by
 * flow-control id, API id, licence user, other user id, IP, MAC and play id, and it carries that
 * day's ticket, order and request counts. Instances come from the parameterless constructor, a
 * copy of another instance, explicit arguments, or a DataRow whose columns share the property
 * names. The counters are plain settable fields: no method here increments them or compares them
 * with a limit, so any accumulation happens wherever callers set them.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Ticket.Model
{
	#region Model
	/// <summary>
	/// 客户端用户请求流量记录表-ip方式，超额可以做禁止listen操作
    /// 服务端公共控制
	/// </summary>
	[Serializable]
	public class Tb_ServiceApiUserRequestsIPFlow
	{
		
		/// <summary>
		/// Has no setter, so it is 0 after the parameterless constructor and otherwise holds
		/// whatever a copying, argument or DataRow constructor gave it.
		/// </summary>
		private int f_Id;
		public int F_Id
		{
			get{ return f_Id; }
		}
		
		private int f_RequestsFlowControlId;
		public int F_RequestsFlowControlId
		{
			set{ f_RequestsFlowControlId = value; }
			get{ return f_RequestsFlowControlId; }
		}
        /// <summary>
        /// 接口服务ID
        /// </summary>		
		private int f_ServiceApiId;
		public int F_ServiceApiId
		{
			set{ f_ServiceApiId = value; }
			get{ return f_ServiceApiId; }
		}
		
		private string f_LicUser= string.Empty;
		public string F_LicUser
		{
			set{ f_LicUser = value; }
			get{ return f_LicUser; }
		}
		
		private string f_OtherUserId= string.Empty;
		public string F_OtherUserId
		{
			set{ f_OtherUserId = value; }
			get{ return f_OtherUserId; }
		}
		
		private string f_IP= string.Empty;
		public string F_IP
		{
			set{ f_IP = value; }
			get{ return f_IP; }
		}
        /// <summary>
        /// 客户端mac地址，物理地址
        /// </summary>		
		private string f_Mac= string.Empty;
		public string F_Mac
		{
			set{ f_Mac = value; }
			get{ return f_Mac; }
		}
		
		/// <summary>
		/// Keeps the time of day as well as the date. A default built at 14:30 holds 14:30 on that
		/// day, not midnight.
		/// </summary>
		private DateTime f_CurrentDay = System.DateTime.Now;
		public DateTime F_CurrentDay
		{
			set{ f_CurrentDay = value; }
			get{ return f_CurrentDay;	}
		}
		
		private int f_PrjPlayId;
		/// <summary>
        /// 当前玩法（具体的玩法限制）
		/// </summary>
		public int F_PrjPlayId
		{
			set{ f_PrjPlayId = value; }
			get{ return f_PrjPlayId; }
		}
		
		/// <summary>
		/// An int counter, so it tops out at int.MaxValue; the setter stores any value, negative
		/// ones included.
		/// </summary>
		private int f_CurrentDayTotalTickettCount;
		public int F_CurrentDayTotalTickettCount
		{
			set{ f_CurrentDayTotalTickettCount = value; }
			get{ return f_CurrentDayTotalTickettCount; }
		}
		
		/// <summary>
		/// Declared as decimal while the other counts are int, so the DataRow constructor needs
		/// this column boxed as decimal; an int there throws InvalidCastException.
		/// </summary>
		private decimal f_CurrentDayTotalOrderCount;
		public decimal F_CurrentDayTotalOrderCount
		{
			set{ f_CurrentDayTotalOrderCount = value; }
			get{ return f_CurrentDayTotalOrderCount; }
		}
		
		private int f_CurrentRequestCount;
		public int F_CurrentRequestCount
		{
			set{ f_CurrentRequestCount = value; }
			get{ return f_CurrentRequestCount; }
		}

        /// <summary>
        /// Not set by any constructor, so copies start at 0 here whatever the source held.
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
        public Tb_ServiceApiUserRequestsIPFlow()
        {

        }
        /// <summary>
        /// Copies all twelve column-backed fields. They are value types or immutable strings, so
        /// later changes to either object do not reach the other; SaveListState is left out of the
        /// copy.
        /// </summary>
        public Tb_ServiceApiUserRequestsIPFlow(Tb_ServiceApiUserRequestsIPFlow mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_RequestsFlowControlId = mMode.F_RequestsFlowControlId;
            this.f_ServiceApiId = mMode.F_ServiceApiId;
            this.f_LicUser = mMode.F_LicUser;
            this.f_OtherUserId = mMode.F_OtherUserId;
            this.f_IP = mMode.F_IP;
            this.f_Mac = mMode.F_Mac;
            this.f_CurrentDay = mMode.F_CurrentDay;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_CurrentDayTotalTickettCount = mMode.F_CurrentDayTotalTickettCount;
            this.f_CurrentDayTotalOrderCount = mMode.F_CurrentDayTotalOrderCount;
            this.f_CurrentRequestCount = mMode.F_CurrentRequestCount;
        }
        /// <summary>
        /// Stores each argument unchecked, so null strings stay null even though the field
        /// initializers use string.Empty.
        /// </summary>
        public Tb_ServiceApiUserRequestsIPFlow(
        int f_Id,int f_RequestsFlowControlId,int f_ServiceApiId,string f_LicUser,string f_OtherUserId,string f_IP,string f_Mac,DateTime f_CurrentDay,int f_PrjPlayId,int f_CurrentDayTotalTickettCount,decimal f_CurrentDayTotalOrderCount,int f_CurrentRequestCount
        )
        {
                this.f_Id = f_Id;
                this.f_RequestsFlowControlId = f_RequestsFlowControlId;
                this.f_ServiceApiId = f_ServiceApiId;
                this.f_LicUser = f_LicUser;
                this.f_OtherUserId = f_OtherUserId;
                this.f_IP = f_IP;
                this.f_Mac = f_Mac;
                this.f_CurrentDay = f_CurrentDay;
                this.f_PrjPlayId = f_PrjPlayId;
                this.f_CurrentDayTotalTickettCount = f_CurrentDayTotalTickettCount;
                this.f_CurrentDayTotalOrderCount = f_CurrentDayTotalOrderCount;
                this.f_CurrentRequestCount = f_CurrentRequestCount;
        }
        /// <summary>
        /// Reads every column through IsNull, mapping DBNull to 0, string.Empty, decimal 0 or
        /// DateTime.Now and unboxing anything else by exact type. For example,
        /// F_CurrentRequestCount = DBNull with F_CurrentDayTotalTickettCount = 12 yields 0 and 12.
        /// </summary>
        public Tb_ServiceApiUserRequestsIPFlow(DataRow dr)
        {
                this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
                this.f_RequestsFlowControlId = dr.IsNull("F_RequestsFlowControlId") ? 0 : (int)dr["F_RequestsFlowControlId"];
                this.f_ServiceApiId = dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
                this.f_LicUser = dr.IsNull("F_LicUser") ? string.Empty : (string)dr["F_LicUser"];
                this.f_OtherUserId = dr.IsNull("F_OtherUserId") ? string.Empty : (string)dr["F_OtherUserId"];
                this.f_IP = dr.IsNull("F_IP") ? string.Empty : (string)dr["F_IP"];
                this.f_Mac = dr.IsNull("F_Mac") ? string.Empty : (string)dr["F_Mac"];
                // A null day becomes the moment of this read, so it lands in today's date rather
                // than staying empty.
                this.f_CurrentDay = dr.IsNull("F_CurrentDay") ? DateTime.Now : (DateTime)dr["F_CurrentDay"];
                this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
                this.f_CurrentDayTotalTickettCount = dr.IsNull("F_CurrentDayTotalTickettCount") ? 0 : (int)dr["F_CurrentDayTotalTickettCount"];
                this.f_CurrentDayTotalOrderCount = dr.IsNull("F_CurrentDayTotalOrderCount") ? Convert.ToDecimal(0) : (decimal)dr["F_CurrentDayTotalOrderCount"];
                this.f_CurrentRequestCount = dr.IsNull("F_CurrentRequestCount") ? 0 : (int)dr["F_CurrentRequestCount"];
        }       
 
	}
	#endregion Model
	
}
