/*
 * Holds one log row as a serializable object with a private field behind each property. An
 * instance comes from one of four constructors: an empty one that uses the defaults, a copy of
 * another record, one that takes every value, or one that reads a System.Data.DataRow and turns
 * null columns into zero, an empty string or the current time. F_Id has only a getter, so the
 * constructor that builds the object fixes the key, and that key alone drives ToString, Equals and
 * GetHashCode. SaveListState sits beside the column values but is never read from a row or copied.
 */
using System;

namespace Ticket.Model
{
    #region 表名：Tb_ClientCheckTaskingLog 中文名称：实名制检票器日志表
 
    /// <summary>
    /// 表名:Tb_ClientCheckTaskingLog<br />
    /// 说明:实名制检票器日志表
    /// </summary>	
    [Serializable]
    public class Tb_ClientCheckTaskingLog:IEquatable<Tb_ClientCheckTaskingLog>
    {
        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>		
        public Tb_ClientCheckTaskingLog() { }
        /// <summary>
        /// 复制构造函数
        /// </summary>		
        /// <param name="mMode">可用于构造此对象的 Tb_ClientCheckTaskingLog 对象</param>		
        public Tb_ClientCheckTaskingLog(Tb_ClientCheckTaskingLog mMode)
        {
            // Copies every column value, F_Id included, straight from mMode's properties, while
            // SaveListState is not copied and stays 0. mMode must not be null, because its
            // properties are read without a check, and the string fields end up referring to the
            // same string instances.
            this.f_Id = mMode.F_Id;
            this.f_LogId = mMode.F_LogId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_OrganId = mMode.F_OrganId;
            this.f_UserName = mMode.F_UserName;
            this.f_FromIp = mMode.F_FromIp;
            this.f_FromMac = mMode.F_FromMac;
            this.f_GroupName = mMode.F_GroupName;
            this.f_TerminalNumber = mMode.F_TerminalNumber;
            this.f_AliveId = mMode.F_AliveId;
            this.f_CodeTypeId = mMode.F_CodeTypeId;
            this.f_Code = mMode.F_Code;
            this.f_ReadTime = mMode.F_ReadTime;
            this.f_BusinessTypeId = mMode.F_BusinessTypeId;
            this.f_BusinessTime = mMode.F_BusinessTime;
            this.f_CreateDate = mMode.F_CreateDate;
            this.f_StatusCode = mMode.F_StatusCode;
            this.f_StatusDesc = mMode.F_StatusDesc;
            this.f_IsFail = mMode.F_IsFail;
            this.f_ClinetLogId = mMode.F_ClinetLogId;
            this.f_PushDate = mMode.F_PushDate;
        }
        /// <summary>
        /// 全参数构造函数
        /// </summary>		
        /// <param name="f_Id">主键</param>
        /// <param name="f_LogId">主LogId</param>
        /// <param name="f_PrjPlayId">项目ID</param>
        /// <param name="f_OrganId">机构ID</param>
        /// <param name="f_UserName">登陆用户</param>
        /// <param name="f_FromIp">IP地址</param>
        /// <param name="f_FromMac">MAC地址</param>
        /// <param name="f_GroupName">机型名称</param>
        /// <param name="f_TerminalNumber">批次号（由客户端生成唯一记录id，用于和客户端交互保证没有重复数据）</param>
        /// <param name="f_AliveId">识读结果，字典表</param>
        /// <param name="f_CodeTypeId">认证方式（人类编号，虚拟编号，二代身份证）</param>
        /// <param name="f_Code">认证编号（客户端提交的编码）</param>
        /// <param name="f_ReadTime">人证比对耗时</param>
        /// <param name="f_BusinessTypeId">业务类型字典表Id</param>
        /// <param name="f_BusinessTime">业务耗时</param>
        /// <param name="f_CreateDate">客户端识读时间</param>
        /// <param name="f_StatusCode">系统验证返回Code</param>
        /// <param name="f_StatusDesc">系统验证返回结果</param>
        /// <param name="f_IsFail">是否失败</param>
        /// <param name="f_ClinetLogId">客户端日志外键</param>
        /// <param name="f_PushDate">提交时间</param>
        public Tb_ClientCheckTaskingLog(int f_Id, int f_LogId, int f_PrjPlayId, int f_OrganId, string f_UserName, string f_FromIp, string f_FromMac, string f_GroupName, string f_TerminalNumber, int f_AliveId, int f_CodeTypeId, string f_Code, int f_ReadTime, int f_BusinessTypeId, int f_BusinessTime, DateTime f_CreateDate, string f_StatusCode, string f_StatusDesc, byte f_IsFail, string f_ClinetLogId, DateTime f_PushDate)
        {
            // Stores each argument as given, with no checks. A null string argument leaves that
            // field null in place of the string.Empty its initializer set. F_Id takes whatever
            // value is passed, since no setter exists to change it later.
            this.f_Id = f_Id;
            this.f_LogId = f_LogId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrganId = f_OrganId;
            this.f_UserName = f_UserName;
            this.f_FromIp = f_FromIp;
            this.f_FromMac = f_FromMac;
            this.f_GroupName = f_GroupName;
            this.f_TerminalNumber = f_TerminalNumber;
            this.f_AliveId = f_AliveId;
            this.f_CodeTypeId = f_CodeTypeId;
            this.f_Code = f_Code;
            this.f_ReadTime = f_ReadTime;
            this.f_BusinessTypeId = f_BusinessTypeId;
            this.f_BusinessTime = f_BusinessTime;
            this.f_CreateDate = f_CreateDate;
            this.f_StatusCode = f_StatusCode;
            this.f_StatusDesc = f_StatusDesc;
            this.f_IsFail = f_IsFail;
            this.f_ClinetLogId = f_ClinetLogId;
            this.f_PushDate = f_PushDate;
        }
        /// <summary>
        /// DataRow构造函数
        /// </summary>		
        /// <param name="dr">可用于构造此对象的 DataRow 对象</param>		
        public Tb_ClientCheckTaskingLog(System.Data.DataRow dr)
        {
            // Reads each column by name. A DBNull column gets a fallback; any other value is
            // unboxed with a direct cast, which needs the column's runtime type to match exactly.
            // An int column must hold an Int32, so a bigint or smallint column throws
            // InvalidCastException, and a column name missing from the row's table makes the
            // lookup throw as well.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_LogId = dr.IsNull("F_LogId") ? 0 : (int)dr["F_LogId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            // Null text columns become string.Empty rather than null, so right after this
            // constructor no string field is null.
            this.f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            this.f_FromIp = dr.IsNull("F_FromIp") ? string.Empty : (string)dr["F_FromIp"];
            this.f_FromMac = dr.IsNull("F_FromMac") ? string.Empty : (string)dr["F_FromMac"];
            this.f_GroupName = dr.IsNull("F_GroupName") ? string.Empty : (string)dr["F_GroupName"];
            this.f_TerminalNumber = dr.IsNull("F_TerminalNumber") ? string.Empty : (string)dr["F_TerminalNumber"];
            this.f_AliveId = dr.IsNull("F_AliveId") ? 0 : (int)dr["F_AliveId"];
            this.f_CodeTypeId = dr.IsNull("F_CodeTypeId") ? 0 : (int)dr["F_CodeTypeId"];
            this.f_Code = dr.IsNull("F_Code") ? string.Empty : (string)dr["F_Code"];
            // Duration columns such as F_ReadTime and F_BusinessTime read as 0 when null, the same
            // value as a measured zero.
            this.f_ReadTime = dr.IsNull("F_ReadTime") ? 0 : (int)dr["F_ReadTime"];
            this.f_BusinessTypeId = dr.IsNull("F_BusinessTypeId") ? 0 : (int)dr["F_BusinessTypeId"];
            this.f_BusinessTime = dr.IsNull("F_BusinessTime") ? 0 : (int)dr["F_BusinessTime"];
            // A null F_CreateDate becomes DateTime.Now, the local clock time at the moment the row
            // is read. Afterwards a missing time cannot be told apart from a real one, and two
            // reads of the same row yield different values.
            this.f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            this.f_StatusCode = dr.IsNull("F_StatusCode") ? string.Empty : (string)dr["F_StatusCode"];
            this.f_StatusDesc = dr.IsNull("F_StatusDesc") ? string.Empty : (string)dr["F_StatusDesc"];
            // Convert.ToByte(0) yields a byte zero, so both branches of the conditional are byte.
            // The column itself must hold a Byte, because (byte) unboxing rejects an Int32 or a
            // Boolean.
            this.f_IsFail = dr.IsNull("F_IsFail") ? Convert.ToByte(0) : (byte)dr["F_IsFail"];
            this.f_ClinetLogId = dr.IsNull("F_ClinetLogId") ? string.Empty : (string)dr["F_ClinetLogId"];
            // F_PushDate also falls back to DateTime.Now, read a moment after F_CreateDate, so a
            // row with both columns null gets two nearly equal times taken separately.
            this.f_PushDate = dr.IsNull("F_PushDate") ? DateTime.Now : (DateTime)dr["F_PushDate"];
        }
        #endregion

        #region 字段，属性，索引
        /// <summary>
        /// Only the constructors write this field, and with no setter an object keeps the key it
        /// was built with.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_LogId;
        /// <summary>
        /// 主LogId
        /// </summary>
        public int F_LogId
        {
            get { return f_LogId; }
            set { f_LogId = value; }
        }

        private int f_PrjPlayId;
        /// <summary>
        /// 项目ID
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private int f_OrganId;
        /// <summary>
        /// 机构ID
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// Text fields start as string.Empty through their initializers, so an object from the
        /// parameterless constructor has no null strings until a setter assigns one.
        /// </summary>
        private string f_UserName = string.Empty;
        /// <summary>
        /// 登陆用户
        /// </summary>
        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }

        private string f_FromIp = string.Empty;
        /// <summary>
        /// IP地址
        /// </summary>
        public string F_FromIp
        {
            get { return f_FromIp; }
            set { f_FromIp = value; }
        }

        private string f_FromMac = string.Empty;
        /// <summary>
        /// MAC地址
        /// </summary>
        public string F_FromMac
        {
            get { return f_FromMac; }
            set { f_FromMac = value; }
        }

        private string f_GroupName = string.Empty;
        /// <summary>
        /// 机型名称
        /// </summary>
        public string F_GroupName
        {
            get { return f_GroupName; }
            set { f_GroupName = value; }
        }

        private string f_TerminalNumber = string.Empty;
        /// <summary>
        /// 批次号（由客户端生成唯一记录id，用于和客户端交互保证没有重复数据）
        /// </summary>
        public string F_TerminalNumber
        {
            get { return f_TerminalNumber; }
            set { f_TerminalNumber = value; }
        }

        private int f_AliveId;
        /// <summary>
        /// 识读结果，字典表
        /// </summary>
        public int F_AliveId
        {
            get { return f_AliveId; }
            set { f_AliveId = value; }
        }

        private int f_CodeTypeId;
        /// <summary>
        /// 认证方式（人类编号，虚拟编号，二代身份证）
        /// </summary>
        public int F_CodeTypeId
        {
            get { return f_CodeTypeId; }
            set { f_CodeTypeId = value; }
        }

        private string f_Code = string.Empty;
        /// <summary>
        /// 认证编号（客户端提交的编码）
        /// </summary>
        public string F_Code
        {
            get { return f_Code; }
            set { f_Code = value; }
        }

        private int f_ReadTime;
        /// <summary>
        /// 人证比对耗时
        /// </summary>
        public int F_ReadTime
        {
            get { return f_ReadTime; }
            set { f_ReadTime = value; }
        }

        private int f_BusinessTypeId;
        /// <summary>
        /// 业务类型字典表Id
        /// </summary>
        public int F_BusinessTypeId
        {
            get { return f_BusinessTypeId; }
            set { f_BusinessTypeId = value; }
        }

        private int f_BusinessTime;
        /// <summary>
        /// 业务耗时
        /// </summary>
        public int F_BusinessTime
        {
            get { return f_BusinessTime; }
            set { f_BusinessTime = value; }
        }

        /// <summary>
        /// The initializer runs for each instance before any constructor body, so a parameterless
        /// object's F_CreateDate is its creation time, which the other constructors overwrite.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;
        /// <summary>
        /// 客户端识读时间
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }

        private string f_StatusCode = string.Empty;
        /// <summary>
        /// 系统验证返回Code
        /// </summary>
        public string F_StatusCode
        {
            get { return f_StatusCode; }
            set { f_StatusCode = value; }
        }

        private string f_StatusDesc = string.Empty;
        /// <summary>
        /// 系统验证返回结果
        /// </summary>
        public string F_StatusDesc
        {
            get { return f_StatusDesc; }
            set { f_StatusDesc = value; }
        }

        /// <summary>
        /// Stored as a byte with no limit set by this class, so any value from 0 to 255 is kept as
        /// given.
        /// </summary>
        private byte f_IsFail;
        /// <summary>
        /// 是否失败
        /// </summary>
        public byte F_IsFail
        {
            get { return f_IsFail; }
            set { f_IsFail = value; }
        }

        private string f_ClinetLogId = string.Empty;
        /// <summary>
        /// 客户端日志外键
        /// </summary>
        public string F_ClinetLogId
        {
            get { return f_ClinetLogId; }
            set { f_ClinetLogId = value; }
        }

        private DateTime f_PushDate = DateTime.Now;
        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime F_PushDate
        {
            get { return f_PushDate; }
            set { f_PushDate = value; }
        }

        //非数据库字段的属性
        private byte saveListState = 0;
        /// <summary>
        /// 用于存储列表时的状态（表示A增加被重置过，且没有被B更新过）
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }	
	
        /// <summary>
        /// 显示本身字段值！
        /// </summary>
        public override string ToString()
        {
            // Shows only the key: an object with F_Id 42 prints as id:42, and no other field
            // appears.
            return string.Format("id:{0}", F_Id);
        }

        /// <summary>
        /// 等于
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(Tb_ClientCheckTaskingLog other)
        {
            // Equality depends on F_Id alone. Two logs with F_Id 7 are equal even if every other
            // field differs, and two objects both left at F_Id 0 also compare equal. other must be
            // non-null, because other.F_Id is read without a check.
            bool b = false;
            if (this.F_Id == other.F_Id)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 获取账户Hash Code，以检查账户的唯一性
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Uses the same single key as Equals, so equal objects always hash alike, and
            // Int32.GetHashCode returns the number itself, so F_Id 7 hashes to 7. Since F_Id has
            // no setter, the hash stays the same while the object sits in a set. Any change to how
            // Equals decides must be matched here, or hash-based sets and dictionaries will
            // misplace entries.
            return this.F_Id.GetHashCode();
        }
        #endregion
    }	
    #endregion
}
