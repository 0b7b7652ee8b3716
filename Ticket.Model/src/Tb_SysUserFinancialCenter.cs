/*
 * Holds one user's fund figures as a serializable object: total recharge, real, frozen, percentage
 * and draw amounts, the last recharge and percentage amounts, and owner, state and edit details.
 * It has no DataRow constructor, so instances come only from the empty, copy or fifteen-value
 * constructors and are then adjusted through the setters. F_Id has no setter, so the id is fixed
 * at construction. No constructor sets SaveListState, so it starts at 0. The class only stores
 * values and derives no total from another.
 */
using System;
namespace Ticket.Model
{
    /// <summary>
    /// 用户资金中心实体类
    /// </summary>
    /// <history>
    /// 2012-06-26 04:47:42  
    /// </history> 
    [Serializable]
    public class Tb_SysUserFinancialCenter
    {
        #region 构造
        /// <summary>
        /// 用户资金中心构造函数
        /// </summary>
        public Tb_SysUserFinancialCenter()
        {
            // Leaves all amounts at 0, strings empty, F_StateId at 0, and F_EditDate at the
            // construction time.
            ;
        }
        /// <summary>
        /// 用户资金中心构造函数
        /// </summary>
        public Tb_SysUserFinancialCenter(Tb_SysUserFinancialCenter mMode)
        {
            // Copies the fifteen columns through the source's properties. A null mMode throws
            // NullReferenceException at the first read, and SaveListState is not copied, so the
            // copy starts at 0.
            this.f_Id = mMode.F_Id;
            this.f_UserName = mMode.F_UserName;
            this.f_OrganId = mMode.F_OrganId;
            this.f_TotalRechargelMoney = mMode.F_TotalRechargelMoney;
            this.f_TotalRealMoney = mMode.F_TotalRealMoney;
            this.f_TotalFrozenRechargelMoney = mMode.F_TotalFrozenRechargelMoney;
            this.f_TotalSourcePercentage = mMode.F_TotalSourcePercentage;
            this.f_TotalFrozenSourcePercentage = mMode.F_TotalFrozenSourcePercentage;
            this.f_TotalDrawMoney = mMode.F_TotalDrawMoney;
            this.f_Desc = mMode.F_Desc;
            this.f_StateId = mMode.F_StateId;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
            this.f_LastRechargelMoney = mMode.F_LastRechargelMoney;
            this.f_LastSourcePercentage = mMode.F_LastSourcePercentage;
        }
        /// <summary>
        /// 用户资金中心构造函数
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <param name="f_UserName">用户名</param>
        /// <param name="f_OrganId">组织架构编号</param>
        /// <param name="f_TotalRechargelMoney">总充值金额</param>
        /// <param name="f_TotalRealMoney">总实际金额</param>
        /// <param name="f_TotalFrozenRechargelMoney">总冻结充值金额</param>
        /// <param name="f_TotalSourcePercentage">总返点金额</param>
        /// <param name="f_TotalFrozenSourcePercentage">总冻结返点金额</param>
        /// <param name="f_TotalDrawMoney">总提现金额</param>
        /// <param name="f_Desc">描述</param>
        /// <param name="f_StateId">状态（0为正常，1为冻结，2为锁定，3为策划，4为删除，5为已投注</param>
        /// <param name="f_EditUser">编辑用户</param>
        /// <param name="f_EditDate">编辑日期</param>
        /// <param name="f_LastRechargelMoney">上次充值金额</param>
        /// <param name="f_LastSourcePercentage">上次返点金额</param>
        public Tb_SysUserFinancialCenter(int f_Id, string f_UserName, int f_OrganId, decimal f_TotalRechargelMoney, decimal f_TotalRealMoney, decimal f_TotalFrozenRechargelMoney, decimal f_TotalSourcePercentage, decimal f_TotalFrozenSourcePercentage, decimal f_TotalDrawMoney, string f_Desc, byte f_StateId, string f_EditUser, DateTime f_EditDate, decimal f_LastRechargelMoney, decimal f_LastSourcePercentage)
        {
            // Stores each argument unchanged with no validation. Nothing checks that the frozen
            // amounts stay within the totals or that the amounts are non-negative, and a null
            // string argument replaces the empty default.
            this.f_Id = f_Id;
            this.f_UserName = f_UserName;
            this.f_OrganId = f_OrganId;
            this.f_TotalRechargelMoney = f_TotalRechargelMoney;
            this.f_TotalRealMoney = f_TotalRealMoney;
            this.f_TotalFrozenRechargelMoney = f_TotalFrozenRechargelMoney;
            this.f_TotalSourcePercentage = f_TotalSourcePercentage;
            this.f_TotalFrozenSourcePercentage = f_TotalFrozenSourcePercentage;
            this.f_TotalDrawMoney = f_TotalDrawMoney;
            this.f_Desc = f_Desc;
            this.f_StateId = f_StateId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_LastRechargelMoney = f_LastRechargelMoney;
            this.f_LastSourcePercentage = f_LastSourcePercentage;
        }

        #endregion

        #region 字段
        /// <summary>
        /// Backing fields. Only the constructors write f_Id, because F_Id has no setter.
        /// </summary>
        private int f_Id;
        private string f_UserName = string.Empty;
        private int f_OrganId;
        /// <summary>
        /// Decimal amounts with no initializer, so each is 0 until assigned; none is computed from
        /// the others.
        /// </summary>
        private decimal f_TotalRechargelMoney;
        private decimal f_TotalRealMoney;
        private decimal f_TotalFrozenRechargelMoney;
        private decimal f_TotalSourcePercentage;
        private decimal f_TotalFrozenSourcePercentage;
        private decimal f_TotalDrawMoney;
        private string f_Desc = string.Empty;
        /// <summary>
        /// A byte state with no initializer, so a new instance starts in state 0.
        /// </summary>
        private byte f_StateId;
        private string f_EditUser = string.Empty;
        /// <summary>
        /// Initialized to DateTime.Now, so an instance built by the empty constructor carries its
        /// construction time as the edit date.
        /// </summary>
        private DateTime f_EditDate = DateTime.Now;
        private decimal f_LastRechargelMoney;
        private decimal f_LastSourcePercentage;
        /// <summary>
        /// Changed only through SaveListState; every constructor leaves it at 0.
        /// </summary>
        private byte saveListState = 0;
        #endregion
        #region 属性
        /// <summary>
        /// 编号 
        /// </summary>
        public int F_Id
        {
            // Read-only; a different id needs a new instance.
            get { return f_Id; }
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
        /// 组织架构编号 
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// 总充值金额 
        /// </summary>
        public decimal F_TotalRechargelMoney
        {
            get { return f_TotalRechargelMoney; }
            // Setting a total does not adjust F_LastRechargelMoney or any other amount; each
            // property stores its own value.
            set { f_TotalRechargelMoney = value; }
        }

        /// <summary>
        /// 总实际金额 
        /// </summary>
        public decimal F_TotalRealMoney
        {
            get { return f_TotalRealMoney; }
            set { f_TotalRealMoney = value; }
        }

        /// <summary>
        /// 总冻结充值金额 
        /// </summary>
        public decimal F_TotalFrozenRechargelMoney
        {
            get { return f_TotalFrozenRechargelMoney; }
            // Stored independently of F_TotalRechargelMoney; no check keeps the frozen amount at
            // or below it.
            set { f_TotalFrozenRechargelMoney = value; }
        }

        /// <summary>
        /// 总返点金额 
        /// </summary>
        public decimal F_TotalSourcePercentage
        {
            get { return f_TotalSourcePercentage; }
            set { f_TotalSourcePercentage = value; }
        }

        /// <summary>
        /// 总冻结返点金额 
        /// </summary>
        public decimal F_TotalFrozenSourcePercentage
        {
            get { return f_TotalFrozenSourcePercentage; }
            set { f_TotalFrozenSourcePercentage = value; }
        }

        /// <summary>
        /// 总提现金额 
        /// </summary>
        public decimal F_TotalDrawMoney
        {
            get { return f_TotalDrawMoney; }
            // Any decimal, including a negative one, is accepted.
            set { f_TotalDrawMoney = value; }
        }

        /// <summary>
        /// 描述 
        /// </summary>
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        /// <summary>
        /// 状态（0为正常，1为冻结，2为锁定，3为策划，4为删除，5为已投注 
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            // The setter takes any byte, so values outside the documented states are stored too.
            set { f_StateId = value; }
        }

        /// <summary>
        /// 编辑用户 
        /// </summary>
        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        /// <summary>
        /// 编辑日期 
        /// </summary>
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            // Not updated automatically when other properties change; callers set it themselves.
            set { f_EditDate = value; }
        }

        /// <summary>
        /// 上次充值金额 
        /// </summary>
        public decimal F_LastRechargelMoney
        {
            get { return f_LastRechargelMoney; }
            set { f_LastRechargelMoney = value; }
        }

        /// <summary>
        /// 上次返点金额 
        /// </summary>
        public decimal F_LastSourcePercentage
        {
            get { return f_LastSourcePercentage; }
            // Independent of F_TotalSourcePercentage; setting one leaves the other unchanged.
            set { f_LastSourcePercentage = value; }
        }

        /// <summary>
        /// 保存列表的状态0为无,1为新增,2为修改，3为删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            // Values 0 to 3 are the documented states, but any byte is accepted.
            set { saveListState = value; }
        }
        #endregion
    }
}
