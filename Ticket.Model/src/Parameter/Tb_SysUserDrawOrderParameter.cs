using System.Data.SqlClient;

namespace Ticket.Model.Parameter
{
    /// <summary> 
    /// 用户提现记录表参数表 
    /// </summary>
    public class Tb_SysUserDrawOrderParameter
    {
	    /// <summary> 
        /// 编号
        /// </summary> 
        public string F_Id_0
	    {
            // Parameter names for the withdrawal table; the suffix gives the position, starting at
            // 0.
            get { return "@F_Id"; }
	    }

	    /// <summary> 
        /// 用户名
        /// </summary> 
        public string F_UserName_1
	    {
            get { return "@F_UserName"; }
	    }

	    /// <summary> 
        /// 所属机构
        /// </summary> 
        public string F_OrganId_2
	    {
            get { return "@F_OrganId"; }
	    }

	    /// <summary> 
        /// 提现金额
        /// </summary> 
        public string F_DrawMoney_3
	    {
            // The money parameter carries the withdrawal amount; its SQL type is chosen wherever
            // the parameter is built, not here.
            get { return "@F_DrawMoney"; }
	    }

	    /// <summary> 
        /// 提现方式
        /// </summary> 
        public string F_PayTypeId_4
	    {
            get { return "@F_PayTypeId"; }
	    }

	    /// <summary> 
        /// 提现账户
        /// </summary> 
        public string F_PayId_5
	    {
            // The payout account and the transfer serial number are separate columns; the serial
            // is filled after the transfer, the account at request time.
            get { return "@F_PayId"; }
	    }

	    /// <summary> 
        /// 转账流水
        /// </summary> 
        public string F_PayOrderNo_6
	    {
            get { return "@F_PayOrderNo"; }
	    }

	    /// <summary> 
        /// 说明
        /// </summary> 
        public string F_Desc_7
	    {
            get { return "@F_Desc"; }
	    }

	    /// <summary> 
        /// 状态
        /// </summary> 
        public string F_StateId_8
	    {
            get { return "@F_StateId"; }
	    }

	    /// <summary> 
        /// 编辑人
        /// </summary> 
        public string F_EditUser_9
	    {
            // Edit and create user/time pairs are distinct parameters, so an update can change the
            // edit pair and leave the create pair alone.
            get { return "@F_EditUser"; }
	    }

	    /// <summary> 
        /// 编辑时间
        /// </summary> 
        public string F_EditDate_10
	    {
            get { return "@F_EditDate"; }
	    }

	    /// <summary> 
        /// 创建人
        /// </summary> 
        public string F_CreateUser_11
	    {
            get { return "@F_CreateUser"; }
	    }

	    /// <summary> 
        /// 创建时间
        /// </summary> 
        public string F_CreateDate_12
	    {
            get { return "@F_CreateDate"; }
	    }

    }
}
