/*
 * Supplies fixed parameter names for fourteen columns; each read-only property returns its column
 * name prefixed with @, and the trailing number, 0 to 13, only records declaration order and is
 * left out of the string.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysUserSourceOrderParameter
    {
        public string F_Id_0
        {
            get{ return "@F_Id"; }
        }
        public string F_OrderId_1
        {
            get{ return "@F_OrderId"; }
        }
        public string F_OrderNo_2
        {
            get{ return "@F_OrderNo"; }
        }
        public string F_OrderStateId_3
        {
            get{ return "@F_OrderStateId"; }
        }
        public string F_UserName_4
        {
            get{ return "@F_UserName"; }
        }
        public string F_OrganId_5
        {
            get{ return "@F_OrganId"; }
        }
        public string F_RechargelMoney_6
        {
            get{ return "@F_RechargelMoney"; }
        }
        public string F_CheckoutType_7
        {
            get{ return "@F_CheckoutType"; }
        }
        public string F_Desc_8
        {
            get{ return "@F_Desc"; }
        }
        public string F_StateId_9
        {
            get{ return "@F_StateId"; }
        }
        public string F_EditUser_10
        {
            get{ return "@F_EditUser"; }
        }
        public string F_EditDate_11
        {
            get{ return "@F_EditDate"; }
        }
        public string F_CreateUser_12
        {
            get{ return "@F_CreateUser"; }
        }
        public string F_CreateDate_13
        {
            get{ return "@F_CreateDate"; }
        }
    }
}
