/*
 * Supplies fixed parameter names for fifteen columns; each read-only property returns its column
 * name prefixed with @ and keeps no state, so any instance yields identical strings. Property
 * names end in their declaration position, 0 to 14, which the returned string omits.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysUserFinancialCenterParameter
    {
        public string F_Id_0
        {
            get{ return "@F_Id"; }
        }
        public string F_UserName_1
        {
            get{ return "@F_UserName"; }
        }
        public string F_OrganId_2
        {
            get{ return "@F_OrganId"; }
        }
        /// <summary>
        /// The value keeps the spelling "Rechargel" from the property name, and named parameters
        /// are matched by exact text, so SQL using it must spell it the same way.
        /// </summary>
        public string F_TotalRechargelMoney_3
        {
            get{ return "@F_TotalRechargelMoney"; }
        }
        public string F_TotalRealMoney_4
        {
            get{ return "@F_TotalRealMoney"; }
        }
        public string F_TotalFrozenRechargelMoney_5
        {
            get{ return "@F_TotalFrozenRechargelMoney"; }
        }
        public string F_TotalSourcePercentage_6
        {
            get{ return "@F_TotalSourcePercentage"; }
        }
        public string F_TotalFrozenSourcePercentage_7
        {
            get{ return "@F_TotalFrozenSourcePercentage"; }
        }
        public string F_TotalDrawMoney_8
        {
            get{ return "@F_TotalDrawMoney"; }
        }
        public string F_Desc_9
        {
            get{ return "@F_Desc"; }
        }
        public string F_StateId_10
        {
            get{ return "@F_StateId"; }
        }
        public string F_EditUser_11
        {
            get{ return "@F_EditUser"; }
        }
        public string F_EditDate_12
        {
            get{ return "@F_EditDate"; }
        }
        public string F_LastRechargelMoney_13
        {
            get{ return "@F_LastRechargelMoney"; }
        }
        public string F_LastSourcePercentage_14
        {
            get{ return "@F_LastSourcePercentage"; }
        }
    }
}
