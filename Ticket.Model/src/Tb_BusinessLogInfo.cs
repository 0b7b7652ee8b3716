/*
 * Holds one business log record in memory and fills it in one of four ways. It can keep its
 * defaults, copy another instance field by field, take explicit values for all sixteen fields, or
 * read a DataRow whose named columns are null-checked one at a time. Every field except the
 * identifier has a public setter, so F_Id is fixed once construction ends. A separate
 * SaveListState byte travels with the record and, like the model fields, is included when the
 * [Serializable] object is serialized.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 日志model
    /// </summary>
    [Serializable]
    public class Tb_BusinessLogInfo
    {
        /// <summary>
        /// Every field keeps its initializer: ints are 0, the bool is false, strings are empty, the
        /// creation date is the clock time at construction, and saveListState is 0.
        /// </summary>
        public Tb_BusinessLogInfo()
        { }

        /// <summary>
        /// Reads each value through the source's public getters, including F_Id, which has no
        /// setter but is assigned to the field directly. saveListState is not copied, so the copy
        /// starts at 0 whatever the source held. A null source throws NullReferenceException on the
        /// first read.
        /// </summary>
        public Tb_BusinessLogInfo(Tb_BusinessLogInfo mMode)
        {
            f_Id = mMode.F_Id;
            f_LogId = mMode.F_LogId;
            f_UserName = mMode.F_UserName;
            f_Business = mMode.F_Business;
            f_BusinessOut = mMode.F_BusinessOut;
            f_Location = mMode.F_Location;
            f_Version = mMode.F_Version;
            f_PoolId = mMode.F_PoolId;
            f_IsSuccess = mMode.F_IsSuccess;
            f_BussType = mMode.F_BussType;
            f_CreateDate = mMode.F_CreateDate;
            f_Table = mMode.F_Table;
            f_FunctionId = mMode.F_FunctionId;
            f_FunctionIdCode = mMode.F_FunctionIdCode;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_OrganId = mMode.F_OrganId;

        }

        /// <summary>
        /// Stores each argument exactly as given. A null string here replaces the empty-string
        /// default with null, whereas the DataRow path turns database nulls into empty strings.
        /// </summary>
        public Tb_BusinessLogInfo(int f_Id, int f_LogId, string f_UserName, string f_Business, string f_BusinessOut, string f_Location, string f_Version, string f_PoolId, bool f_IsSuccess, string f_BussType, DateTime f_CreateDate, string f_Table, string f_FunctionId, string f_FunctionIdCode, string f_PrjPlayId, int f_OrganId)
        {
            this.f_Id = f_Id;
            this.f_LogId = f_LogId;
            this.f_UserName = f_UserName;
            this.f_Business = f_Business;
            this.f_BusinessOut = f_BusinessOut;
            this.f_Location = f_Location;
            this.f_Version = f_Version;
            this.f_PoolId = f_PoolId;
            this.f_IsSuccess = f_IsSuccess;
            this.f_BussType = f_BussType;
            this.f_CreateDate = f_CreateDate;
            this.f_Table = f_Table;
            this.f_FunctionId = f_FunctionId;
            this.f_FunctionIdCode = f_FunctionIdCode;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrganId = f_OrganId;
        }

        public Tb_BusinessLogInfo(DataRow dr)
        {
            // These casts unbox, so a column value must already be the exact target type. An int
            // field needs an Int32 value; a long or decimal value throws InvalidCastException
            // instead of converting. A column missing from the row's table makes the lookup throw.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_LogId = dr.IsNull("F_LogId") ? 0 : (int)dr["F_LogId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_Business = dr.IsNull("F_Business") ? string.Empty : (string)dr["F_Business"];
            f_BusinessOut = dr.IsNull("F_BusinessOut") ? string.Empty : (string)dr["F_BusinessOut"];
            f_Location = dr.IsNull("F_Location") ? string.Empty : (string)dr["F_Location"];
            f_Version = dr.IsNull("F_Version") ? string.Empty : (string)dr["F_Version"];
            f_PoolId = dr.IsNull("F_PoolId") ? string.Empty : (string)dr["F_PoolId"];
            // The && short-circuits, so the bool cast never runs on DBNull. A null value reads as
            // false; otherwise the stored Boolean is used.
            f_IsSuccess = !dr.IsNull("F_IsSuccess") && (bool)dr["F_IsSuccess"];
            f_BussType = dr.IsNull("F_BussType") ? string.Empty : (string)dr["F_BussType"];
            // A null date becomes the time this constructor runs. Loading the same null row twice
            // therefore gives two different values, and neither can be told apart from a real
            // stored date.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            f_Table = dr.IsNull("F_Table") ? string.Empty : (string)dr["F_Table"];
            f_FunctionId = dr.IsNull("F_FunctionId") ? string.Empty : (string)dr["F_FunctionId"];
            f_FunctionIdCode = dr.IsNull("F_FunctionIdCode") ? string.Empty : (string)dr["F_FunctionIdCode"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? string.Empty : (string)dr["F_PrjPlayId"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
        }

        #region Model
        private int f_Id;
        private int f_LogId;
        private string f_UserName = string.Empty;
        private string f_Business = string.Empty;
        private string f_BusinessOut = string.Empty;
        private string f_Location = string.Empty;
        private string f_Version = string.Empty;
        private string f_PoolId = string.Empty;
        private bool f_IsSuccess;
        private string f_BussType = string.Empty;
        /// <summary>
        /// The initializer runs on every constructor path before the constructor body, so the copy
        /// and DataRow paths also read the clock once before they overwrite the value.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;
        private string f_Table = string.Empty;
        private string f_FunctionId = string.Empty;
        private string f_FunctionIdCode = string.Empty;
        private string f_PrjPlayId = string.Empty;
        private int f_OrganId;
        /// <summary>
        /// There is no setter, so the identifier can only come from a constructor. An instance made
        /// with the parameterless constructor keeps F_Id at 0.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }
        public int F_LogId
        {
            get { return f_LogId; }
            set { f_LogId = value; }
        }
        /// <summary>
        /// 客户端调用接口的用户名
        /// </summary>
        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }
        /// <summary>
        /// 系统输入内容
        /// </summary>
        public string F_Business
        {
            get { return f_Business; }
            set { f_Business = value; }
        }
        /// <summary>
        /// 系统输出内容
        /// </summary>
        public string F_BusinessOut
        {
            get { return f_BusinessOut; }
            set { f_BusinessOut = value; }
        }
        /// <summary>
        /// 日志出现方法在哪里
        /// </summary>
        public string F_Location
        {
            get { return f_Location; }
            set { f_Location = value; }
        }
        /// <summary>
        /// 接口的版本号
        /// </summary>
        public string F_Version
        {
            get { return f_Version; }
            set { f_Version = value; }
        }
        /// <summary>
        /// 终端号
        /// </summary>
        public string F_PoolId
        {
            get { return f_PoolId; }
            set { f_PoolId = value; }
        }
        /// <summary>
        /// 调用接口是否成功
        /// </summary>
        public bool F_IsSuccess
        {
            get { return f_IsSuccess; }
            set { f_IsSuccess = value; }
        }
        /// <summary>
        /// 调用接口的模式 0.Web端 1.GCG控射机 2.WCF接口 3.WebService接口
        /// </summary>
        public string F_BussType
        {
            get { return f_BussType; }
            set { f_BussType = value; }
        }
        /// <summary>
        /// 出现日期
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }
        /// <summary>
        /// 堆.表
        /// </summary>
        public string F_Table
        {
            get { return f_Table; }
            set { f_Table = value; }
        }
        /// <summary>
        /// 交易流水号。系统返回该日志出现在哪一个交易
        /// </summary>
        public string F_FunctionId
        {
            get { return f_FunctionId; }
            set { f_FunctionId = value; }
        }
        /// <summary>
        /// 人民自定义交易流水号
        /// </summary>
        public string F_FunctionIdCode
        {
            get { return f_FunctionIdCode; }
            set { f_FunctionIdCode = value; }
        }
        /// <summary>
        /// 游戏PlayId
        /// </summary>
        public string F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }
        #endregion Model
        #region 扁平模式事物判断数据库属性

        private byte saveListState = 0;
        /// <summary>
        /// 0:不进行操作 1:插入数据库 2:更新数据库  3:从数据库删除 默认为0
        /// </summary>
        public byte SaveListState
        {
            // Any byte from 0 to 255 is accepted; the summary gives meaning only to 0 through 3,
            // and nothing here checks the value.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion 扁平模式事物判断数据库属性

    }
}
