/*
 * Holds one row of per-user request flow-control data as a serializable object. It pairs a set of
 * day and per-IP count, money and concurrency figures with a set of F_Current… figures and an
 * F_CurrentDay date, plus edit-tracking columns and an extra SaveListState byte. Instances come
 * from the parameterless constructor, a field-by-field copy, an all-values constructor, or a
 * DataRow whose null columns become defaults. Nothing in the class compares the F_Current… values
 * with the F_Day… values or resets them when F_CurrentDay changes, so any such logic lives with
 * the callers. F_Id has only a getter and is set only by the all-values and DataRow constructors.
 */
using System;
using System.Data;

namespace Ticket.Model
{
	/// <summary>
	/// 服务对外授权访问用户请求流量控制列表 实体类。
	/// </summary>
	[Serializable]
	public class Tb_ServiceApiUserRequestsFlowControl
	{

		/// <summary>
		/// Leaves every number at 0, strings empty, and F_EditTime and F_CurrentDay at the moment
		/// of construction, since those field initializers run here and nothing overwrites them.
		/// </summary>
		public Tb_ServiceApiUserRequestsFlowControl()
		{
		}
		
		/// <summary>
		/// Reads every column-backed property of mMode, and a null mMode throws on the first read.
		/// All copied members are value types or strings, so later setter calls on either instance
		/// do not affect the other. SaveListState is not copied and starts at 0.
		/// </summary>
		public Tb_ServiceApiUserRequestsFlowControl(Tb_ServiceApiUserRequestsFlowControl mMode)
		{
			this.f_Id = mMode.F_Id;
			this.f_ServiceApiId = mMode.F_ServiceApiId;
			this.f_LicUser = mMode.F_LicUser;
			this.f_DayTotalRequestCount = mMode.F_DayTotalRequestCount;
			this.f_DayTotalTicketCount = mMode.F_DayTotalTicketCount;
			this.f_DayTotalOrderCount = mMode.F_DayTotalOrderCount;
			this.f_DayTotalOrderMoney = mMode.F_DayTotalOrderMoney;
			this.f_DayIPRequestCount = mMode.F_DayIPRequestCount;
			this.f_DayIPOrderCount = mMode.F_DayIPOrderCount;
			this.f_DayIPTicketCount = mMode.F_DayIPTicketCount;
			this.f_RequestConcurrency = mMode.F_RequestConcurrency;
			this.f_OrderConcurrency = mMode.F_OrderConcurrency;
			this.f_RequestIPs = mMode.F_RequestIPs;
			this.f_EditStateId = mMode.F_EditStateId;
			this.f_EditMan = mMode.F_EditMan;
			this.f_EditTime = mMode.F_EditTime;
			this.f_CurrentDay = mMode.F_CurrentDay;
			this.f_CurrentDayTotalRequestCount = mMode.F_CurrentDayTotalRequestCount;
			this.f_CurrentDayTotalTicketCount = mMode.F_CurrentDayTotalTicketCount;
			this.f_CurrentDayTotalOrderCount = mMode.F_CurrentDayTotalOrderCount;
			this.f_CurrentDayTotalOrderMoney = mMode.F_CurrentDayTotalOrderMoney;
			this.f_CurrentRequestConcurrency = mMode.F_CurrentRequestConcurrency;
			this.f_CurrentOrderConcurrency = mMode.F_CurrentOrderConcurrency;
		}
		
		/// <summary>
		/// Stores the twenty-three arguments in declaration order with no range checks, so negative
		/// counts or money are kept as passed. Because the decimal and byte parameters sit among
		/// many ints, swapping two int arguments still compiles and goes unnoticed.
		/// </summary>
		public Tb_ServiceApiUserRequestsFlowControl(int f_Id,int f_ServiceApiId,string f_LicUser,int f_DayTotalRequestCount,int f_DayTotalTicketCount,int f_DayTotalOrderCount,decimal f_DayTotalOrderMoney,int f_DayIPRequestCount,int f_DayIPOrderCount,int f_DayIPTicketCount,int f_RequestConcurrency,int f_OrderConcurrency,string f_RequestIPs,byte f_EditStateId,string f_EditMan,DateTime f_EditTime,DateTime f_CurrentDay,int f_CurrentDayTotalRequestCount,int f_CurrentDayTotalTicketCount,int f_CurrentDayTotalOrderCount,decimal f_CurrentDayTotalOrderMoney,int f_CurrentRequestConcurrency,int f_CurrentOrderConcurrency)
		{
			this.f_Id = f_Id;
			this.f_ServiceApiId = f_ServiceApiId;
			this.f_LicUser = f_LicUser;
			this.f_DayTotalRequestCount = f_DayTotalRequestCount;
			this.f_DayTotalTicketCount = f_DayTotalTicketCount;
			this.f_DayTotalOrderCount = f_DayTotalOrderCount;
			this.f_DayTotalOrderMoney = f_DayTotalOrderMoney;
			this.f_DayIPRequestCount = f_DayIPRequestCount;
			this.f_DayIPOrderCount = f_DayIPOrderCount;
			this.f_DayIPTicketCount = f_DayIPTicketCount;
			this.f_RequestConcurrency = f_RequestConcurrency;
			this.f_OrderConcurrency = f_OrderConcurrency;
			this.f_RequestIPs = f_RequestIPs;
			this.f_EditStateId = f_EditStateId;
			this.f_EditMan = f_EditMan;
			this.f_EditTime = f_EditTime;
			this.f_CurrentDay = f_CurrentDay;
			this.f_CurrentDayTotalRequestCount = f_CurrentDayTotalRequestCount;
			this.f_CurrentDayTotalTicketCount = f_CurrentDayTotalTicketCount;
			this.f_CurrentDayTotalOrderCount = f_CurrentDayTotalOrderCount;
			this.f_CurrentDayTotalOrderMoney = f_CurrentDayTotalOrderMoney;
			this.f_CurrentRequestConcurrency = f_CurrentRequestConcurrency;
			this.f_CurrentOrderConcurrency = f_CurrentOrderConcurrency;
		}
	
		/// <summary>
		/// Each column is looked up by name and must exist in the row's table, or IsNull throws. A
		/// non-null value must already be the exact CLR type of its cast (int, decimal, byte,
		/// DateTime, string); an int stored where a decimal is expected, for example, throws
		/// InvalidCastException instead of converting.
		/// </summary>
		public Tb_ServiceApiUserRequestsFlowControl(DataRow dr)
		{
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_ServiceApiId = dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
            this.f_LicUser = dr.IsNull("F_LicUser") ? string.Empty : (string)dr["F_LicUser"];
            this.f_DayTotalRequestCount = dr.IsNull("F_DayTotalRequestCount") ? 0 : (int)dr["F_DayTotalRequestCount"];
            this.f_DayTotalTicketCount = dr.IsNull("F_DayTotalTicketCount") ? 0 : (int)dr["F_DayTotalTicketCount"];
            this.f_DayTotalOrderCount = dr.IsNull("F_DayTotalOrderCount") ? 0 : (int)dr["F_DayTotalOrderCount"];
            // The conditional's int 0 converts implicitly to decimal, so a null money column
            // becomes 0m, and a stored 12.50 stays 12.50 with no rounding.
            this.f_DayTotalOrderMoney = dr.IsNull("F_DayTotalOrderMoney") ? 0 : (decimal)dr["F_DayTotalOrderMoney"];
            this.f_DayIPRequestCount = dr.IsNull("F_DayIPRequestCount") ? 0 : (int)dr["F_DayIPRequestCount"];
            this.f_DayIPOrderCount = dr.IsNull("F_DayIPOrderCount") ? 0 : (int)dr["F_DayIPOrderCount"];
            this.f_DayIPTicketCount = dr.IsNull("F_DayIPTicketCount") ? 0 : (int)dr["F_DayIPTicketCount"];
            this.f_RequestConcurrency = dr.IsNull("F_RequestConcurrency") ? 0 : (int)dr["F_RequestConcurrency"];
            this.f_OrderConcurrency = dr.IsNull("F_OrderConcurrency") ? 0 : (int)dr["F_OrderConcurrency"];
            // Nothing here parses this text; it is held exactly as stored, and null becomes an
            // empty string.
            this.f_RequestIPs = dr.IsNull("F_RequestIPs") ? string.Empty : (string)dr["F_RequestIPs"];
            // The column must hold a byte, as a tinyint column gives, for the cast to work; a null
            // becomes 0.
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the local time at load, including the time of day, so it
            // cannot be told apart from a real edit made at that instant.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            // A null day is replaced by DateTime.Now with its time part, not by midnight. For
            // example, a null row loaded at 14:30 yields today at 14:30, so any caller comparing
            // this value to a date by exact equality would not match.
            this.f_CurrentDay = dr.IsNull("F_CurrentDay") ? DateTime.Now : (DateTime)dr["F_CurrentDay"];
            this.f_CurrentDayTotalRequestCount = dr.IsNull("F_CurrentDayTotalRequestCount") ? 0 : (int)dr["F_CurrentDayTotalRequestCount"];
            this.f_CurrentDayTotalTicketCount = dr.IsNull("F_CurrentDayTotalTicketCount") ? 0 : (int)dr["F_CurrentDayTotalTicketCount"];
            this.f_CurrentDayTotalOrderCount = dr.IsNull("F_CurrentDayTotalOrderCount") ? 0 : (int)dr["F_CurrentDayTotalOrderCount"];
            // A null current money total becomes 0m, the same default as a null day money total on
            // the line before.
            this.f_CurrentDayTotalOrderMoney = dr.IsNull("F_CurrentDayTotalOrderMoney") ? 0 : (decimal)dr["F_CurrentDayTotalOrderMoney"];
            this.f_CurrentRequestConcurrency = dr.IsNull("F_CurrentRequestConcurrency") ? 0 : (int)dr["F_CurrentRequestConcurrency"];
            this.f_CurrentOrderConcurrency = dr.IsNull("F_CurrentOrderConcurrency") ? 0 : (int)dr["F_CurrentOrderConcurrency"];
		}
		#region 属性变量
		
		/// <summary>
        /// F_Id
		/// </summary>
		private int f_Id;

		/// <summary>
        /// F_ServiceApiId
		/// </summary>
		private int f_ServiceApiId;

		/// <summary>
        /// F_LicUser
		/// </summary>
		private string f_LicUser = string.Empty;

		/// <summary>
        /// F_DayTotalRequestCount
		/// </summary>
		private int f_DayTotalRequestCount;

		/// <summary>
        /// F_DayTotalTicketCount
		/// </summary>
		private int f_DayTotalTicketCount;

		/// <summary>
        /// F_DayTotalOrderCount
		/// </summary>
		private int f_DayTotalOrderCount;

		/// <summary>
        /// F_DayTotalOrderMoney
		/// </summary>
		private decimal f_DayTotalOrderMoney;

		/// <summary>
        /// F_DayIPRequestCount
		/// </summary>
		private int f_DayIPRequestCount;

		/// <summary>
        /// F_DayIPOrderCount
		/// </summary>
		private int f_DayIPOrderCount;

		/// <summary>
        /// F_DayIPTicketCount
		/// </summary>
		private int f_DayIPTicketCount;

		/// <summary>
        /// F_RequestConcurrency
		/// </summary>
		private int f_RequestConcurrency;

		/// <summary>
        /// F_OrderConcurrency
		/// </summary>
		private int f_OrderConcurrency;

		/// <summary>
        /// F_RequestIPs
		/// </summary>
		private string f_RequestIPs = string.Empty;

		/// <summary>
        /// F_EditStateId
		/// </summary>
		private byte f_EditStateId;

		/// <summary>
        /// F_EditMan
		/// </summary>
		private string f_EditMan = string.Empty;

		/// <summary>
        /// F_EditTime
		/// </summary>
		private DateTime f_EditTime = DateTime.Now;

		/// <summary>
        /// F_CurrentDay
		/// </summary>
		private DateTime f_CurrentDay = DateTime.Now;

		/// <summary>
        /// F_CurrentDayTotalRequestCount
		/// </summary>
		private int f_CurrentDayTotalRequestCount;

		/// <summary>
        /// F_CurrentDayTotalTicketCount
		/// </summary>
		private int f_CurrentDayTotalTicketCount;

		/// <summary>
        /// F_CurrentDayTotalOrderCount
		/// </summary>
		private int f_CurrentDayTotalOrderCount;

		/// <summary>
        /// F_CurrentDayTotalOrderMoney
		/// </summary>
		private decimal f_CurrentDayTotalOrderMoney;

		/// <summary>
        /// F_CurrentRequestConcurrency
		/// </summary>
		private int f_CurrentRequestConcurrency;

		/// <summary>
        /// F_CurrentOrderConcurrency
		/// </summary>
		private int f_CurrentOrderConcurrency;
		#endregion

		#region 属性方法
		
		/// <summary>
        /// F_Id
		/// </summary>
		public int F_Id{ get{return f_Id;}}

		/// <summary>
        /// F_ServiceApiId
		/// </summary>
		public int F_ServiceApiId
		{
			set{ f_ServiceApiId=value;}
			get{return f_ServiceApiId;}
		}

		
		/// <summary>
        /// F_LicUser
		/// </summary>
		public string F_LicUser
		{
			set{ f_LicUser=value;}
			get{return f_LicUser;}
		}

		
		/// <summary>
        /// F_DayTotalRequestCount
		/// </summary>
		public int F_DayTotalRequestCount
		{
			// Accepts any int, including negatives; no check against F_CurrentDayTotalRequestCount
			// is made on assignment.
			set{ f_DayTotalRequestCount=value;}
			get{return f_DayTotalRequestCount;}
		}

		
		/// <summary>
        /// F_DayTotalTicketCount
		/// </summary>
		public int F_DayTotalTicketCount
		{
			set{ f_DayTotalTicketCount=value;}
			get{return f_DayTotalTicketCount;}
		}

		
		/// <summary>
        /// F_DayTotalOrderCount
		/// </summary>
		public int F_DayTotalOrderCount
		{
			set{ f_DayTotalOrderCount=value;}
			get{return f_DayTotalOrderCount;}
		}

		
		/// <summary>
        /// F_DayTotalOrderMoney
		/// </summary>
		public decimal F_DayTotalOrderMoney
		{
			set{ f_DayTotalOrderMoney=value;}
			get{return f_DayTotalOrderMoney;}
		}

		
		/// <summary>
        /// F_DayIPRequestCount
		/// </summary>
		public int F_DayIPRequestCount
		{
			set{ f_DayIPRequestCount=value;}
			get{return f_DayIPRequestCount;}
		}

		
		/// <summary>
        /// F_DayIPOrderCount
		/// </summary>
		public int F_DayIPOrderCount
		{
			set{ f_DayIPOrderCount=value;}
			get{return f_DayIPOrderCount;}
		}

		
		/// <summary>
        /// F_DayIPTicketCount
		/// </summary>
		public int F_DayIPTicketCount
		{
			set{ f_DayIPTicketCount=value;}
			get{return f_DayIPTicketCount;}
		}

		
		/// <summary>
        /// F_RequestConcurrency
		/// </summary>
		public int F_RequestConcurrency
		{
			set{ f_RequestConcurrency=value;}
			get{return f_RequestConcurrency;}
		}

		
		/// <summary>
        /// F_OrderConcurrency
		/// </summary>
		public int F_OrderConcurrency
		{
			set{ f_OrderConcurrency=value;}
			get{return f_OrderConcurrency;}
		}

		
		/// <summary>
        /// F_RequestIPs
		/// </summary>
		public string F_RequestIPs
		{
			set{ f_RequestIPs=value;}
			get{return f_RequestIPs;}
		}

		
		/// <summary>
        /// F_EditStateId
		/// </summary>
		public byte F_EditStateId
		{
			set{ f_EditStateId=value;}
			get{return f_EditStateId;}
		}

		
		/// <summary>
        /// F_EditMan
		/// </summary>
		public string F_EditMan
		{
			set{ f_EditMan=value;}
			get{return f_EditMan;}
		}

		
		/// <summary>
        /// F_EditTime
		/// </summary>
		public DateTime F_EditTime
		{
			set{ f_EditTime=value;}
			get{return f_EditTime;}
		}

		
		/// <summary>
        /// F_CurrentDay
		/// </summary>
		public DateTime F_CurrentDay
		{
			// Stores the full DateTime as given, time of day included; nothing here truncates it
			// to a date or touches the F_Current… counters when it changes.
			set{ f_CurrentDay=value;}
			get{return f_CurrentDay;}
		}

		
		/// <summary>
        /// F_CurrentDayTotalRequestCount
		/// </summary>
		public int F_CurrentDayTotalRequestCount
		{
			set{ f_CurrentDayTotalRequestCount=value;}
			get{return f_CurrentDayTotalRequestCount;}
		}

		
		/// <summary>
        /// F_CurrentDayTotalTicketCount
		/// </summary>
		public int F_CurrentDayTotalTicketCount
		{
			set{ f_CurrentDayTotalTicketCount=value;}
			get{return f_CurrentDayTotalTicketCount;}
		}

		
		/// <summary>
        /// F_CurrentDayTotalOrderCount
		/// </summary>
		public int F_CurrentDayTotalOrderCount
		{
			set{ f_CurrentDayTotalOrderCount=value;}
			get{return f_CurrentDayTotalOrderCount;}
		}

		
		/// <summary>
        /// F_CurrentDayTotalOrderMoney
		/// </summary>
		public decimal F_CurrentDayTotalOrderMoney
		{
			set{ f_CurrentDayTotalOrderMoney=value;}
			get{return f_CurrentDayTotalOrderMoney;}
		}

		
		/// <summary>
        /// F_CurrentRequestConcurrency
		/// </summary>
		public int F_CurrentRequestConcurrency
		{
			// Holds whatever value the caller sets; the class itself never increments or
			// decrements it, so any counting must be done and saved by the caller.
			set{ f_CurrentRequestConcurrency=value;}
			get{return f_CurrentRequestConcurrency;}
		}

		
		/// <summary>
        /// F_CurrentOrderConcurrency
		/// </summary>
		public int F_CurrentOrderConcurrency
		{
			set{ f_CurrentOrderConcurrency=value;}
			get{return f_CurrentOrderConcurrency;}
		}

		
		#endregion
		#region 扩充属性
	
		/// <summary>
		/// No column backs this and no constructor sets it, so every new or copied instance starts
		/// at 0 until assigned.
		/// </summary>
		private byte saveListState = 0;	
		public byte SaveListState { set { saveListState = value; } get { return saveListState; } }
		#endregion
	}
}
