/*
 * Holds one row of per-user request and order counters for a service interface as a serializable
 * object, with each value in a private field behind a property. It can be built empty, copied from
 * another instance, filled from every argument, or read from a System.Data.DataRow whose null
 * columns become 0, string.Empty or DateTime.Now. F_Id has no setter, so only a constructor fixes
 * it. The class overrides neither Equals nor GetHashCode, so instances compare by reference, and
 * two objects with the same F_Id count as different entries in a set.
 */
using System;

namespace Ticket.Model
{
    #region 表名：Tb_ServiceApiUserRequestsFlowLog 中文名称：服务接口用户请求流量日志表
 
    /// <summary>
    /// 表名:Tb_ServiceApiUserRequestsFlowLog<br />
    /// 说明:服务接口用户请求流量日志表
    /// </summary>	
    [Serializable]
    public class Tb_ServiceApiUserRequestsFlowLog
    {
        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>		
        public Tb_ServiceApiUserRequestsFlowLog() { }
        /// <summary>
        /// 复制构造函数
        /// </summary>		
        /// <param name="mMode">可用于构造此对象的 Tb_ServiceApiUserRequestsFlowLog 对象</param>		
        public Tb_ServiceApiUserRequestsFlowLog(Tb_ServiceApiUserRequestsFlowLog mMode)
        {
            // Copies the thirteen column values, F_Id included, from mMode, which must not be
            // null, and leaves SaveListState at 0 because it is not copied.
            this.f_Id = mMode.F_Id;
            this.f_RequestsFlowControlId = mMode.F_RequestsFlowControlId;
            this.f_ServiceApiId = mMode.F_ServiceApiId;
            // Strings are assigned by reference, and because .NET strings are immutable, later
            // changes to mMode's properties do not affect the copy.
            this.f_LicUser = mMode.F_LicUser;
            this.f_IP = mMode.F_IP;
            this.f_Mac = mMode.F_Mac;
            this.f_CurrentDay = mMode.F_CurrentDay;
            this.f_CurrentDayTotalRequestCount = mMode.F_CurrentDayTotalRequestCount;
            this.f_CurrentRequestConcurrency = mMode.F_CurrentRequestConcurrency;
            this.f_CurrentOrderConcurrency = mMode.F_CurrentOrderConcurrency;
            this.f_CurrentDayTotalTicketCount = mMode.F_CurrentDayTotalTicketCount;
            this.f_CurrentDayTotalOrderCount = mMode.F_CurrentDayTotalOrderCount;
            this.f_CurrentDayTotalOrderMoney = mMode.F_CurrentDayTotalOrderMoney;
        }
        /// <summary>
        /// 全参数构造函数
        /// </summary>		
        /// <param name="f_Id">主键</param>
        /// <param name="f_RequestsFlowControlId">流量管理表ID</param>
        /// <param name="f_ServiceApiId">服务接口ID</param>
        /// <param name="f_LicUser">服务接口密钥用户名</param>
        /// <param name="f_IP">IP</param>
        /// <param name="f_Mac">Mac</param>
        /// <param name="f_CurrentDay">当前日期</param>
        /// <param name="f_CurrentDayTotalRequestCount">当前日期总请求次数</param>
        /// <param name="f_CurrentRequestConcurrency">当前请求并发数</param>
        /// <param name="f_CurrentOrderConcurrency">当前订单并发数</param>
        /// <param name="f_CurrentDayTotalTicketCount">当前日总购票张数</param>
        /// <param name="f_CurrentDayTotalOrderCount">当前日总购票单数</param>
        /// <param name="f_CurrentDayTotalOrderMoney">当前日总金额</param>
        public Tb_ServiceApiUserRequestsFlowLog(int f_Id, int f_RequestsFlowControlId, int f_ServiceApiId, string f_LicUser, string f_IP, string f_Mac, DateTime f_CurrentDay, int f_CurrentDayTotalRequestCount, int f_CurrentRequestConcurrency, int f_CurrentOrderConcurrency, int f_CurrentDayTotalTicketCount, int f_CurrentDayTotalOrderCount, decimal f_CurrentDayTotalOrderMoney)
        {
            // Takes every value as given, so counts are not checked for negatives and a null
            // string replaces the string.Empty default.
            this.f_Id = f_Id;
            this.f_RequestsFlowControlId = f_RequestsFlowControlId;
            this.f_ServiceApiId = f_ServiceApiId;
            this.f_LicUser = f_LicUser;
            this.f_IP = f_IP;
            this.f_Mac = f_Mac;
            this.f_CurrentDay = f_CurrentDay;
            this.f_CurrentDayTotalRequestCount = f_CurrentDayTotalRequestCount;
            this.f_CurrentRequestConcurrency = f_CurrentRequestConcurrency;
            this.f_CurrentOrderConcurrency = f_CurrentOrderConcurrency;
            this.f_CurrentDayTotalTicketCount = f_CurrentDayTotalTicketCount;
            this.f_CurrentDayTotalOrderCount = f_CurrentDayTotalOrderCount;
            this.f_CurrentDayTotalOrderMoney = f_CurrentDayTotalOrderMoney;
        }
        /// <summary>
        /// DataRow构造函数
        /// </summary>		
        /// <param name="dr">可用于构造此对象的 DataRow 对象</param>		
        public Tb_ServiceApiUserRequestsFlowLog(System.Data.DataRow dr)
        {
            // Each non-null column is unboxed with a direct cast, so its runtime type must match
            // exactly. F_CurrentDayTotalOrderMoney, for example, must arrive as a Decimal, and a
            // Double or an Int32 there throws InvalidCastException.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_RequestsFlowControlId = dr.IsNull("F_RequestsFlowControlId") ? 0 : (int)dr["F_RequestsFlowControlId"];
            this.f_ServiceApiId = dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
            // A null F_LicUser, F_IP or F_Mac column yields string.Empty, so none of the three is
            // null after this constructor.
            this.f_LicUser = dr.IsNull("F_LicUser") ? string.Empty : (string)dr["F_LicUser"];
            this.f_IP = dr.IsNull("F_IP") ? string.Empty : (string)dr["F_IP"];
            this.f_Mac = dr.IsNull("F_Mac") ? string.Empty : (string)dr["F_Mac"];
            // A null F_CurrentDay becomes DateTime.Now, which carries the time of day as well as
            // the date, so it does not equal a midnight value for the same day unless .Date is
            // taken.
            this.f_CurrentDay = dr.IsNull("F_CurrentDay") ? DateTime.Now : (DateTime)dr["F_CurrentDay"];
            // Null counters read as 0, the same value a fresh object starts with.
            this.f_CurrentDayTotalRequestCount = dr.IsNull("F_CurrentDayTotalRequestCount") ? 0 : (int)dr["F_CurrentDayTotalRequestCount"];
            this.f_CurrentRequestConcurrency = dr.IsNull("F_CurrentRequestConcurrency") ? 0 : (int)dr["F_CurrentRequestConcurrency"];
            this.f_CurrentOrderConcurrency = dr.IsNull("F_CurrentOrderConcurrency") ? 0 : (int)dr["F_CurrentOrderConcurrency"];
            this.f_CurrentDayTotalTicketCount = dr.IsNull("F_CurrentDayTotalTicketCount") ? 0 : (int)dr["F_CurrentDayTotalTicketCount"];
            this.f_CurrentDayTotalOrderCount = dr.IsNull("F_CurrentDayTotalOrderCount") ? 0 : (int)dr["F_CurrentDayTotalOrderCount"];
            // The literal 0 converts implicitly to decimal, so a null amount reads as 0m and
            // cannot be told apart from a real zero total.
            this.f_CurrentDayTotalOrderMoney = dr.IsNull("F_CurrentDayTotalOrderMoney") ? 0 : (decimal)dr["F_CurrentDayTotalOrderMoney"];
        }
        #endregion

        #region 字段，属性，索引
        /// <summary>
        /// Assigned only in constructors, and with no setter F_Id cannot change after construction.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        /// <summary>
        /// Stored as a plain int, and nothing in this class checks it against any other row.
        /// </summary>
        private int f_RequestsFlowControlId;
        /// <summary>
        /// 流量管理表ID
        /// </summary>
        public int F_RequestsFlowControlId
        {
            get { return f_RequestsFlowControlId; }
            set { f_RequestsFlowControlId = value; }
        }

        private int f_ServiceApiId;
        /// <summary>
        /// 服务接口ID
        /// </summary>
        public int F_ServiceApiId
        {
            get { return f_ServiceApiId; }
            set { f_ServiceApiId = value; }
        }

        /// <summary>
        /// Starts as string.Empty and becomes null only if null is passed in, copied or set.
        /// </summary>
        private string f_LicUser = string.Empty;
        /// <summary>
        /// 服务接口密钥用户名
        /// </summary>
        public string F_LicUser
        {
            get { return f_LicUser; }
            set { f_LicUser = value; }
        }

        private string f_IP = string.Empty;
        /// <summary>
        /// IP
        /// </summary>
        public string F_IP
        {
            get { return f_IP; }
            set { f_IP = value; }
        }

        private string f_Mac = string.Empty;
        /// <summary>
        /// Mac
        /// </summary>
        public string F_Mac
        {
            get { return f_Mac; }
            set { f_Mac = value; }
        }

        /// <summary>
        /// Initialized for each instance to the moment of creation, so a parameterless object
        /// already holds a full date-and-time value here.
        /// </summary>
        private DateTime f_CurrentDay = DateTime.Now;
        /// <summary>
        /// 当前日期
        /// </summary>
        public DateTime F_CurrentDay
        {
            get { return f_CurrentDay; }
            set { f_CurrentDay = value; }
        }

        /// <summary>
        /// The daily totals are plain int fields with no bounds or reset logic in this class, so
        /// whatever value is set is stored and read back unchanged.
        /// </summary>
        private int f_CurrentDayTotalRequestCount;
        /// <summary>
        /// 当前日期总请求次数
        /// </summary>
        public int F_CurrentDayTotalRequestCount
        {
            get { return f_CurrentDayTotalRequestCount; }
            set { f_CurrentDayTotalRequestCount = value; }
        }

        private int f_CurrentRequestConcurrency;
        /// <summary>
        /// 当前请求并发数
        /// </summary>
        public int F_CurrentRequestConcurrency
        {
            get { return f_CurrentRequestConcurrency; }
            set { f_CurrentRequestConcurrency = value; }
        }

        private int f_CurrentOrderConcurrency;
        /// <summary>
        /// 当前订单并发数
        /// </summary>
        public int F_CurrentOrderConcurrency
        {
            get { return f_CurrentOrderConcurrency; }
            set { f_CurrentOrderConcurrency = value; }
        }

        private int f_CurrentDayTotalTicketCount;
        /// <summary>
        /// 当前日总购票张数
        /// </summary>
        public int F_CurrentDayTotalTicketCount
        {
            get { return f_CurrentDayTotalTicketCount; }
            set { f_CurrentDayTotalTicketCount = value; }
        }

        private int f_CurrentDayTotalOrderCount;
        /// <summary>
        /// 当前日总购票单数
        /// </summary>
        public int F_CurrentDayTotalOrderCount
        {
            get { return f_CurrentDayTotalOrderCount; }
            set { f_CurrentDayTotalOrderCount = value; }
        }

        /// <summary>
        /// Money is held as a decimal, which keeps exact base-10 amounts: adding 0.1 ten times
        /// gives exactly 1.0, which a double would not.
        /// </summary>
        private decimal f_CurrentDayTotalOrderMoney;
        /// <summary>
        /// 当前日总金额
        /// </summary>
        public decimal F_CurrentDayTotalOrderMoney
        {
            get { return f_CurrentDayTotalOrderMoney; }
            set { f_CurrentDayTotalOrderMoney = value; }
        }

        //非数据库字段的属性
        private byte saveListState = 0;
        /// <summary>
        /// 用于存储列表时的状态（表示A增加被重置过，且没有被B更新过）
        /// </summary>
        public byte SaveListState
        {
            // Exists only in memory, and no constructor assigns it, so every new object, copies
            // included, begins at 0.
            get { return saveListState; }
            set { saveListState = value; }
        }	
        #endregion
    }	
    #endregion
}
