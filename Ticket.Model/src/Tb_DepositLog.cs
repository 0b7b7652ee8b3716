/*
 * Holds one account-log row as a serializable object with a field per column, filled by one of
 * four constructors: empty, copied from another instance, from thirteen explicit values, or from
 * an ADO.NET DataRow. The DataRow path turns database nulls into 0, an empty string or the current
 * time, so later code never sees DBNull. F_Id has no setter, so the id is fixed once a constructor
 * has run. Every other column, plus SaveListState, is a plain read-write property. No constructor
 * sets SaveListState, so it starts at 0 on every instance, copies included.
 */
using System;
using System.Data;
namespace Ticket.Model
{
    /// <summary>
    /// 账户日志实体类
    /// </summary>
    /// <history>
    /// 2012-07-20 11:05:09  
    /// </history> 
    [Serializable]
    public class Tb_DepositLog
    {
        #region 构造
        /// <summary>
        /// 账户日志构造函数
        /// </summary>
        public Tb_DepositLog()
        {
            // Leaves every field at its initializer: numbers are 0, strings are empty rather than
            // null, and F_CreateDate is the time this instance was created.
            ;
        }
        /// <summary>
        /// 账户日志构造函数
        /// </summary>
        public Tb_DepositLog(Tb_DepositLog mMode)
        {
            // Copies all thirteen column values through the source's public properties. mMode must
            // not be null, or the first read throws NullReferenceException. The source's
            // SaveListState is not carried over.
            this.f_Id = mMode.F_Id;
            this.f_OrganId = mMode.F_OrganId;
            this.f_DepositType = mMode.F_DepositType;
            this.f_Status = mMode.F_Status;
            this.f_OldMoney = mMode.F_OldMoney;
            this.f_NowMoney = mMode.F_NowMoney;
            this.f_ChangeMoney = mMode.F_ChangeMoney;
            this.f_OrderNum = mMode.F_OrderNum;
            this.f_OrderId = mMode.F_OrderId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_Description = mMode.F_Description;
            this.f_CreateUser = mMode.F_CreateUser;
            this.f_CreateDate = mMode.F_CreateDate;
        }

        /// <summary>
        /// 账户日志构造函数
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="f_OrganId">组织架构编号</param>
        /// <param name="f_DepositType">交易类型(4为彩金，8为提成,23为团队充值，24为首充，3为充值，5为提现，1为投注，6为冻结，7为解冻)</param>
        /// <param name="f_Status">状态(0为不成功，1为成功)</param>
        /// <param name="f_OldMoney">原有金额</param>
        /// <param name="f_NowMoney">现有金额</param>
        /// <param name="f_ChangeMoney">变化金额</param>
        /// <param name="f_OrderNum">注单号(如果是投注，表示订单编号(进入[Tb_LotteryOrder]表)，如果是提成，表示用户名称)</param>
        /// <param name="f_OrderId">投注订单编号，如果是团队充值，表示团队长的组织架构编号</param>
        /// <param name="f_PrjPlayId">方案编号，如果是充值或提现，表示充值或提现编号</param>
        /// <param name="f_Description">描述</param>
        /// <param name="f_CreateUser">创建者</param>
        /// <param name="f_CreateDate">创建时间</param>
        public Tb_DepositLog(int f_Id, int f_OrganId, int f_DepositType, int f_Status, decimal f_OldMoney, decimal f_NowMoney, decimal f_ChangeMoney, string f_OrderNum, int f_OrderId, int f_PrjPlayId, string f_Description, string f_CreateUser, DateTime f_CreateDate)
        {
            // Stores the arguments as given with no checks. A null string argument replaces the
            // empty-string default, so F_OrderNum, F_Description and F_CreateUser can end up null
            // when the object is built this way.
            this.f_Id = f_Id;
            this.f_OrganId = f_OrganId;
            this.f_DepositType = f_DepositType;
            this.f_Status = f_Status;
            this.f_OldMoney = f_OldMoney;
            this.f_NowMoney = f_NowMoney;
            this.f_ChangeMoney = f_ChangeMoney;
            this.f_OrderNum = f_OrderNum;
            this.f_OrderId = f_OrderId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_Description = f_Description;
            this.f_CreateUser = f_CreateUser;
            this.f_CreateDate = f_CreateDate;
        }

        /// <summary>
        /// 账户日志构造函数
        /// </summary>
        /// <param name="dr">数据对象</param>
        public Tb_DepositLog(DataRow dr)
        {
            // Each column is tested with IsNull before an unboxing cast, so a DBNull becomes a
            // default instead of an InvalidCastException. Each named column must exist in the
            // row's table, and a non-null value must already be exactly the cast type; for
            // example, an F_Id stored as long would fail the (int) cast.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_DepositType = dr.IsNull("F_DepositType") ? 0 : (int)dr["F_DepositType"];
            f_Status = dr.IsNull("F_Status") ? 0 : (int)dr["F_Status"];
            // Money columns are read as decimal, and a null F_OldMoney, F_NowMoney or
            // F_ChangeMoney each reads as 0. Nothing here checks that the three amounts agree with
            // each other.
            f_OldMoney = dr.IsNull("F_OldMoney") ? 0 : (decimal)dr["F_OldMoney"];
            f_NowMoney = dr.IsNull("F_NowMoney") ? 0 : (decimal)dr["F_NowMoney"];
            f_ChangeMoney = dr.IsNull("F_ChangeMoney") ? 0 : (decimal)dr["F_ChangeMoney"];
            f_OrderNum = dr.IsNull("F_OrderNum") ? string.Empty : (string)dr["F_OrderNum"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_Description = dr.IsNull("F_Description") ? string.Empty : (string)dr["F_Description"];
            f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];
            // A null creation date becomes the time the row is converted, not a stored value, so
            // two conversions of the same row can give different dates.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
        }
        #endregion

        #region 字段
        /// <summary>
        /// Backing fields for the properties below. Only the constructors write f_Id, because F_Id
        /// exposes no setter.
        /// </summary>
        private int f_Id;
        private int f_OrganId;
        private int f_DepositType;
        private int f_Status;
        private decimal f_OldMoney;
        private decimal f_NowMoney;
        private decimal f_ChangeMoney;
        private string f_OrderNum = string.Empty;
        private int f_OrderId;
        private int f_PrjPlayId;
        private string f_Description = string.Empty;
        private string f_CreateUser = string.Empty;
        private DateTime f_CreateDate = DateTime.Now;
        /// <summary>
        /// Starts at 0 and is changed only through SaveListState; the DataRow and value
        /// constructors leave it there.
        /// </summary>
        private byte saveListState = 0;
        #endregion
        #region 属性
        /// <summary>
        /// 编号 
        /// </summary>
        public int F_Id
        {
            // Read-only, so changing an instance's id means building a new object with one of the
            // constructors.
            get { return f_Id; }
        }
        /// <summary>
        /// 组织架构编号 
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// 交易类型(4为彩金，8为提成,23为团队充值，24为首充，3为充值，5为提现，1为投注，6为冻结，7为解冻 
        /// </summary>
        public int F_DepositType
        {
            get { return f_DepositType; }
            // The setter accepts any int; the codes listed above are not checked here.
            set { f_DepositType = value; }
        }

        /// <summary>
        /// 状态(0为不成功，1为成功 
        /// </summary>
        public int F_Status
        {
            get { return f_Status; }
            set { f_Status = value; }
        }

        /// <summary>
        /// 原有金额 
        /// </summary>
        public decimal F_OldMoney
        {
            get { return f_OldMoney; }
            set { f_OldMoney = value; }
        }

        /// <summary>
        /// 现有金额 
        /// </summary>
        public decimal F_NowMoney
        {
            get { return f_NowMoney; }
            // Set independently of F_OldMoney and F_ChangeMoney; assigning one does not update the
            // others.
            set { f_NowMoney = value; }
        }

        /// <summary>
        /// 变化金额 
        /// </summary>
        public decimal F_ChangeMoney
        {
            get { return f_ChangeMoney; }
            set { f_ChangeMoney = value; }
        }

        /// <summary>
        /// 注单号(如果是投注，表示订单编号(进入[Tb_LotteryOrder]表)，如果是提成，表示用户名称) 
        /// </summary>
        public string F_OrderNum
        {
            get { return f_OrderNum; }
            set { f_OrderNum = value; }
        }

        /// <summary>
        /// 投注订单编号，如果是团队充值，表示团队长的组织架构编号 
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        /// <summary>
        /// 方案编号，如果是充值或提现，表示充值或提现编号 
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// 描述 
        /// </summary>
        public string F_Description
        {
            get { return f_Description; }
            set { f_Description = value; }
        }

        /// <summary>
        /// 创建者 
        /// </summary>
        public string F_CreateUser
        {
            get { return f_CreateUser; }
            set { f_CreateUser = value; }
        }

        /// <summary>
        /// 创建时间 
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            // Settable, so a date that a constructor defaulted to DateTime.Now can be overwritten
            // with the stored value afterwards.
            set { f_CreateDate = value; }
        }

        /// <summary>
        /// 保存列表的状态0为无,1为新增,2为修改，3为删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            // The states 0 to 3 listed above are a convention only; any byte value is stored.
            set { saveListState = value; }
        }
        #endregion
    }
}
