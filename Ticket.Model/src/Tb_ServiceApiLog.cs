/*
 * Holds one record of a service API call: who called (user, IP, MAC address, terminal), which API
 * and method was called, whether it succeeded, how long it took, and the request and response text
 * with their lengths. The class is serializable and only carries data. Its private fields are
 * filled by one of four constructors (empty, copy, full argument list, or a DataRow from a query
 * result) and exposed through properties. F_Id can be set only through a constructor, while every
 * other field also has a setter. SaveListState travels with the record, but no constructor reads
 * or copies it.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using Global.Common;

namespace Ticket.Model
{
    /// <summary>
    /// 接口访问日志表Model
    /// 创建日期:2015-05-01
    /// </summary>
    [Serializable]
    public class Tb_ServiceApiLog
    {
        /// <summary>
        /// Number and bool fields start at 0 or false. The string fields below start as empty
        /// strings, so a new instance returns "" rather than null unless a constructor assigns
        /// null.
        /// </summary>
        private int f_Id;
        private int f_PrjPlayId;
        private int f_OrganId;
        private int f_AliveId;
        private int f_ServiceApiId;
        private bool f_IsSuccess;
        private int f_TakeTime;
        private int f_DataInLength;
        private int f_DataOutLength;
        private string f_ServerPoolId = string.Empty;
        private string f_UserName = string.Empty;
        private string f_FromIp = string.Empty;
        private string f_FromMac = string.Empty;
        private string f_GroupName = string.Empty;
        private string f_TerminalNumber = string.Empty;
        private string f_BussType = string.Empty;
        private string f_ServiceApiUrlPath = string.Empty;
        private string f_ServiceApiMethod = string.Empty;
        private string f_DataIn = string.Empty;
        private string f_DataOut = string.Empty;
        private string f_DataMsg = string.Empty;
        private string f_StateId = string.Empty;
        /// <summary>
        /// This is evaluated when the instance is created. A log built with the parameterless
        /// constructor is therefore stamped with the local time of construction, not the time it is
        /// later filled in.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;
        /// <summary>
        /// No constructor assigns this, so it is 0 on every new instance, copies included.
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// Leaves all fields at their declared defaults. F_Id then stays 0, because its property
        /// has no setter.
        /// </summary>
        public Tb_ServiceApiLog()
        { }
        /// <summary>
        /// Copies every column value from another log, field by field; mMode must not be null.
        /// SaveListState is not copied, so the copy starts at 0 whatever the source held. The
        /// string fields share the same string instances, which does no harm because strings are
        /// immutable.
        /// </summary>
        public Tb_ServiceApiLog(Tb_ServiceApiLog mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_ServerPoolId = mMode.F_ServerPoolId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_OrganId = mMode.F_OrganId;
            this.f_UserName = mMode.F_UserName;
            this.f_FromIp = mMode.F_FromIp;
            this.f_FromMac = mMode.F_FromMac;
            this.f_GroupName = mMode.F_GroupName;
            this.f_TerminalNumber = mMode.F_TerminalNumber;
            this.f_AliveId = mMode.F_AliveId;
            this.f_BussType = mMode.F_BussType;
            this.f_ServiceApiId = mMode.F_ServiceApiId;
            this.f_ServiceApiUrlPath = mMode.F_ServiceApiUrlPath;
            this.f_ServiceApiMethod = mMode.F_ServiceApiMethod;
            this.f_IsSuccess = mMode.F_IsSuccess;
            this.f_TakeTime = mMode.F_TakeTime;
            this.f_DataIn = mMode.F_DataIn;
            this.f_DataOut = mMode.F_DataOut;
            this.f_DataInLength = mMode.F_DataInLength;
            this.f_DataOutLength = mMode.F_DataOutLength;
            this.f_DataMsg = mMode.F_DataMsg;
            this.f_StateId = mMode.F_StateId;
            this.f_CreateDate = mMode.F_CreateDate;
        }

        /// <summary>
        /// Assigns each argument directly, with no checks. Passing null for a string stores null
        /// and overrides the empty-string default. The lengths are stored as given and are not
        /// computed from f_DataIn or f_DataOut.
        /// </summary>
        public Tb_ServiceApiLog(int f_Id, string f_ServerPoolId, int f_PrjPlayId, int f_OrganId, string f_UserName, string f_FromIp, string f_FromMac, string f_GroupName, string f_TerminalNumber, int f_AliveId, string f_BussType, int f_ServiceApiId, string f_ServiceApiUrlPath, string f_ServiceApiMethod, bool f_IsSuccess, int f_TakeTime, string f_DataIn, string f_DataOut, int f_DataInLength, int f_DataOutLength, string f_DataMsg, string f_StateId, DateTime f_CreateDate)
        {
            this.f_Id = f_Id;
            this.f_ServerPoolId = f_ServerPoolId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrganId = f_OrganId;
            this.f_UserName = f_UserName;
            this.f_FromIp = f_FromIp;
            this.f_FromMac = f_FromMac;
            this.f_GroupName = f_GroupName;
            this.f_TerminalNumber = f_TerminalNumber;
            this.f_AliveId = f_AliveId;
            this.f_BussType = f_BussType;
            this.f_ServiceApiId = f_ServiceApiId;
            this.f_ServiceApiUrlPath = f_ServiceApiUrlPath;
            this.f_ServiceApiMethod = f_ServiceApiMethod;
            this.f_IsSuccess = f_IsSuccess;
            this.f_TakeTime = f_TakeTime;
            this.f_DataIn = f_DataIn;
            this.f_DataOut = f_DataOut;
            this.f_DataInLength = f_DataInLength;
            this.f_DataOutLength = f_DataOutLength;
            this.f_DataMsg = f_DataMsg;
            this.f_StateId = f_StateId;
            this.f_CreateDate = f_CreateDate;
        }

        /// <summary>
        /// Builds the log from a query row. The row must contain every column named here, or IsNull
        /// throws. Each value that is present must already have the exact CLR type of its cast; an
        /// int column returned as long, for example, throws InvalidCastException.
        /// </summary>
        public Tb_ServiceApiLog(DataRow dr)
        {
            // DBNull maps to the same defaults the field initializers use: 0 for numbers, an empty
            // string for text and false for bools.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_ServerPoolId = dr.IsNull("F_ServerPoolId") ? string.Empty : (string)dr["F_ServerPoolId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_FromIp = dr.IsNull("F_FromIp") ? string.Empty : (string)dr["F_FromIp"];
            f_FromMac = dr.IsNull("F_FromMac") ? string.Empty : (string)dr["F_FromMac"];
            f_GroupName = dr.IsNull("F_GroupName") ? string.Empty : (string)dr["F_GroupName"];
            f_TerminalNumber = dr.IsNull("F_TerminalNumber") ? string.Empty : (string)dr["F_TerminalNumber"];
            f_AliveId = dr.IsNull("F_AliveId") ? 0 : (int)dr["F_AliveId"];
            f_BussType = dr.IsNull("F_BussType") ? string.Empty : (string)dr["F_BussType"];
            f_ServiceApiId = dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
            f_ServiceApiUrlPath = dr.IsNull("F_ServiceApiUrlPath") ? string.Empty : (string)dr["F_ServiceApiUrlPath"];
            f_ServiceApiMethod = dr.IsNull("F_ServiceApiMethod") ? string.Empty : (string)dr["F_ServiceApiMethod"];
            // A NULL F_IsSuccess is read as a failed call.
            f_IsSuccess = dr.IsNull("F_IsSuccess") ? false : (bool)dr["F_IsSuccess"];
            f_TakeTime = dr.IsNull("F_TakeTime") ? 0 : (int)dr["F_TakeTime"];
            f_DataIn = dr.IsNull("F_DataIn") ? string.Empty : (string)dr["F_DataIn"];
            f_DataOut = dr.IsNull("F_DataOut") ? string.Empty : (string)dr["F_DataOut"];
            f_DataInLength = dr.IsNull("F_DataInLength") ? 0 : (int)dr["F_DataInLength"];
            f_DataOutLength = dr.IsNull("F_DataOutLength") ? 0 : (int)dr["F_DataOutLength"];
            f_DataMsg = dr.IsNull("F_DataMsg") ? string.Empty : (string)dr["F_DataMsg"];
            f_StateId = dr.IsNull("F_StateId") ? string.Empty : (string)dr["F_StateId"];
            // A NULL creation time becomes the moment this row is read, so two reads of the same
            // row can give different times.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
        }

        /// <summary>
        /// 编号
        /// </summary>
        public int F_Id
        {
            // Read-only. The id comes only from a constructor, and a copy keeps the source's id.
            get { return f_Id; }
        }

        /// <summary>
        /// 服务器集群的服务器编号
        /// </summary>
        public string F_ServerPoolId
        {
            get { return f_ServerPoolId; }
            set { f_ServerPoolId = value; }
        }

        /// <summary>
        /// 玩法Id
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// 所属机构
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }

        /// <summary>
        /// Ipv4
        /// </summary>
        public string F_FromIp
        {
            get { return f_FromIp; }
            set { f_FromIp = value; }
        }

        /// <summary>
        /// 物理Mac地址
        /// </summary>
        public string F_FromMac
        {
            get { return f_FromMac; }
            set { f_FromMac = value; }
        }

        /// <summary>
        /// 本机名称
        /// </summary>
        public string F_GroupName
        {
            get { return f_GroupName; }
            set { f_GroupName = value; }
        }

        /// <summary>
        /// 本机编号
        /// </summary>
        public string F_TerminalNumber
        {
            get { return f_TerminalNumber; }
            set { f_TerminalNumber = value; }
        }

        /// <summary>
        /// 内部使用编号
        /// </summary>
        public int F_AliveId
        {
            get { return f_AliveId; }
            set { f_AliveId = value; }
        }

        /// <summary>
        /// 业务模块标识
        /// </summary>
        public string F_BussType
        {
            get { return f_BussType; }
            set { f_BussType = value; }
        }

        /// <summary>
        /// 服务编号
        /// </summary>
        public int F_ServiceApiId
        {
            get { return f_ServiceApiId; }
            set { f_ServiceApiId = value; }
        }

        /// <summary>
        /// 服务路径
        /// </summary>
        public string F_ServiceApiUrlPath
        {
            get { return f_ServiceApiUrlPath; }
            set { f_ServiceApiUrlPath = value; }
        }

        /// <summary>
        /// 调用请求方法
        /// </summary>
        public string F_ServiceApiMethod
        {
            get { return f_ServiceApiMethod; }
            set { f_ServiceApiMethod = value; }
        }

        /// <summary>
        /// 调用结果是否成功
        /// </summary>
        public bool F_IsSuccess
        {
            // Defaults to false, so a log that nobody marks as successful records a failure.
            get { return f_IsSuccess; }
            set { f_IsSuccess = value; }
        }

        /// <summary>
        /// 调用耗时
        /// </summary>
        public int F_TakeTime
        {
            // Stored as the integer the caller sets; this class neither measures nor converts it.
            get { return f_TakeTime; }
            set { f_TakeTime = value; }
        }

        /// <summary>
        /// 请求内容
        /// </summary>
        public string F_DataIn
        {
            get { return f_DataIn; }
            set { f_DataIn = value; }
        }

        /// <summary>
        /// 服务响应内容
        /// </summary>
        public string F_DataOut
        {
            get { return f_DataOut; }
            set { f_DataOut = value; }
        }

        /// <summary>
        /// 请求内容长度
        /// </summary>
        public int F_DataInLength
        {
            // Not kept in step with F_DataIn; setting F_DataIn leaves this value unchanged.
            get { return f_DataInLength; }
            set { f_DataInLength = value; }
        }

        /// <summary>
        /// 响应内容长度
        /// </summary>
        public int F_DataOutLength
        {
            // Likewise independent of F_DataOut.
            get { return f_DataOutLength; }
            set { f_DataOutLength = value; }
        }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string F_DataMsg
        {
            get { return f_DataMsg; }
            set { f_DataMsg = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string F_StateId
        {
            // Kept as free text; no set of allowed values is enforced here.
            get { return f_StateId; }
            set { f_StateId = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime F_CreateDate
        {
            // Settable, so a caller can overwrite the construction-time default with the actual
            // call time.
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }

        /// <summary>
        /// Not a column: the DataRow and copy constructors both ignore it.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
