/*
 * Exposes the @-prefixed parameter names for the frozen-order fields as constant strings, one per
 * property, from F_Id_0 to F_CreateDate_13 in declaration order. Nothing is computed or stored, so
 * the names can be read from any instance, and each suffix marks the field's position in that
 * fixed sequence of fourteen.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysUserFrozenOrderParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
            public string F_OrderNo_1
        {
            get { return "@F_OrderNo"; }
        }
            public string F_RId_2
        {
            get { return "@F_RId"; }
        }
            public string F_Type_3
        {
            get { return "@F_Type"; }
        }
            public string F_UserName_4
        {
            get { return "@F_UserName"; }
        }
            public string F_OrganId_5
        {
            get { return "@F_OrganId"; }
        }
            /// <summary>
            /// The literal keeps the spelling F_RechargelMoney, so it matches only a column spelled
            /// the same way.
            /// </summary>
            public string F_RechargelMoney_6
        {
            get { return "@F_RechargelMoney"; }
        }
            public string F_RechargeSourceId_7
        {
            get { return "@F_RechargeSourceId"; }
        }
            public string F_Desc_8
        {
            get { return "@F_Desc"; }
        }
            public string F_StateId_9
        {
            get { return "@F_StateId"; }
        }
            public string F_EditUser_10
        {
            get { return "@F_EditUser"; }
        }
            public string F_EditDate_11
        {
            get { return "@F_EditDate"; }
        }
            public string F_CreateUser_12
        {
            get { return "@F_CreateUser"; }
        }
            public string F_CreateDate_13
        {
            get { return "@F_CreateDate"; }
        }
    }
}
