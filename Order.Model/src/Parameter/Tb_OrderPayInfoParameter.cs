/*
 * Defines 18 getter-only properties, with suffixes 0 to 17, that return the parameter names for
 * one payment record of an order. Each value is "@" plus the property name without its trailing
 * "_number", so F_PayApiId_7 returns "@F_PayApiId". The class holds no state.
 */
using System.Transactions;

namespace Order.Model.Parameter
{
    public class Tb_OrderPayInfoParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_PrjPlayId_1 { get { return "@F_PrjPlayId"; } }
        public string F_SalePolicyId_2 { get { return "@F_SalePolicyId"; } }
        public string F_OrderId_3 { get { return "@F_OrderId"; } }
        public string F_OrderNo_4 { get { return "@F_OrderNo"; } }
        /// <summary>
        /// F_OrderId, F_OrderNo and F_OrderItemId are three distinct strings. The Edit names at
        /// suffixes 15 to 17 close the list, with F_EditDate_17 last.
        /// </summary>
        public string F_OrderItemId_5 { get { return "@F_OrderItemId"; } }
        public string F_PayOrganId_6 { get { return "@F_PayOrganId"; } }
        public string F_PayApiId_7 { get { return "@F_PayApiId"; } }
        public string F_PayTime_8 { get { return "@F_PayTime"; } }
        public string F_PayTypeId_9 { get { return "@F_PayTypeId"; } }
        public string F_PayMoney_10 { get { return "@F_PayMoney"; } }
        public string F_PayStateId_11 { get { return "@F_PayStateId"; } }
        public string F_ApiAccount_12 { get { return "@F_ApiAccount"; } }
        public string F_PayContent_13 { get { return "@F_PayContent"; } }
        public string F_WebOrganId_14 { get { return "@F_WebOrganId"; } }
        public string F_EditOrganId_15 { get { return "@F_EditOrganId"; } }
        public string F_EditUser_16 { get { return "@F_EditUser"; } }
        public string F_EditDate_17 { get { return "@F_EditDate"; } }
    }
}
