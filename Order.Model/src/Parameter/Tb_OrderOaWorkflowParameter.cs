/*
 * Provides 15 constant parameter-name strings, numbered 0 to 14, for an order's workflow record.
 * Each getter returns "@" plus the property name minus its suffix; for example, F_OAUpdateDate_10
 * gives "@F_OAUpdateDate".
 */
using System.Transactions;

namespace Order.Model.Parameter
{
    public class Tb_OrderOaWorkflowParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_OrderId_1 { get { return "@F_OrderId"; } }
        public string F_OrderNo_2 { get { return "@F_OrderNo"; } }
        public string F_PrjPlayId_3 { get { return "@F_PrjPlayId"; } }
        public string F_SaleOrganId_4 { get { return "@F_SaleOrganId"; } }
        public string F_SaleUser_5 { get { return "@F_SaleUser"; } }
        public string F_StateId_6 { get { return "@F_StateId"; } }
        public string F_Desc_7 { get { return "@F_Desc"; } }
        /// <summary>
        /// F_OAOrderNo and F_OrderNo are distinct strings. The "OA" letters are part of the name
        /// and are not dropped.
        /// </summary>
        public string F_OAOrderNo_8 { get { return "@F_OAOrderNo"; } }
        public string F_OAStateId_9 { get { return "@F_OAStateId"; } }
        public string F_OAUpdateDate_10 { get { return "@F_OAUpdateDate"; } }
        public string F_UpdateOrganId_11 { get { return "@F_UpdateOrganId"; } }
        public string F_UpdateUser_12 { get { return "@F_UpdateUser"; } }
        public string F_Method_13 { get { return "@F_Method"; } }
        public string F_CreateDate_14 { get { return "@F_CreateDate"; } }
    }
}
