namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 用户充值订单表
    /// </summary>
    public class Tb_SysUserRechargelOrderParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The returned text includes the "@" prefix and must match the SQL placeholder
            // exactly.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_OrderNo
        /// </summary>
        public string F_OrderNo_1
        {
            get { return "@F_OrderNo"; }
        }

        /// <summary>
        /// F_UserName
        /// </summary>
        public string F_UserName_2
        {
            get { return "@F_UserName"; }
        }

        /// <summary>
        /// F_OrganId
        /// </summary>
        public string F_OrganId_3
        {
            get { return "@F_OrganId"; }
        }

        /// <summary>
        /// F_RechargelMoney
        /// </summary>
        public string F_RechargelMoney_4
        {
            // "Rechargel" is spelled as in the type name. The placeholder must keep that spelling
            // to match the SQL.
            get { return "@F_RechargelMoney"; }
        }

        /// <summary>
        /// F_PayTypeId
        /// </summary>
        public string F_PayTypeId_5
        {
            get { return "@F_PayTypeId"; }
        }

        /// <summary>
        /// F_PayId
        /// </summary>
        public string F_PayId_6
        {
            get { return "@F_PayId"; }
        }

        /// <summary>
        /// F_PayOrderNo
        /// </summary>
        public string F_PayOrderNo_7
        {
            // F_PayOrderNo and F_OrderNo are separate placeholders. Each one needs its own value.
            get { return "@F_PayOrderNo"; }
        }

        /// <summary>
        /// F_Desc
        /// </summary>
        public string F_Desc_8
        {
            get { return "@F_Desc"; }
        }

        /// <summary>
        /// F_StateId
        /// </summary>
        public string F_StateId_9
        {
            get { return "@F_StateId"; }
        }

        /// <summary>
        /// F_EditUser
        /// </summary>
        public string F_EditUser_10
        {
            get { return "@F_EditUser"; }
        }

        /// <summary>
        /// F_EditDate
        /// </summary>
        public string F_EditDate_11
        {
            get { return "@F_EditDate"; }
        }

        /// <summary>
        /// F_CreateUser
        /// </summary>
        public string F_CreateUser_12
        {
            get { return "@F_CreateUser"; }
        }

        /// <summary>
        /// F_CreateDate
        /// </summary>
        public string F_CreateDate_13
        {
            get { return "@F_CreateDate"; }
        }

        /// <summary>
        /// 用户充值订单表 构造方法
        /// </summary>
        public Tb_SysUserRechargelOrderParameter()
        {

        }

    }
}
