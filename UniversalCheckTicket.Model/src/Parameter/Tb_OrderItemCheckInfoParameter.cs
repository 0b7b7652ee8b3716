/*
 * Gathers the "@"-prefixed parameter names for an order item check record in one stateless class,
 * so code that builds parameterized statements can take each name from a property rather than
 * repeat a literal. The 34 properties are numbered 0 to 33 in declaration order.
 */
namespace UniversalCheckTicket.Model.Parameter
{
    public class Tb_OrderItemCheckInfoParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_OrderId_1 { get { return "@F_OrderId"; } }
        public string F_OrderItemId_2 { get { return "@F_OrderItemId"; } }
        public string F_PrjPlayId_3 { get { return "@F_PrjPlayId"; } }
        public string F_PrjPlaySeatId_4 { get { return "@F_PrjPlaySeatId"; } }
        public string F_PriceId_5 { get { return "@F_PriceId"; } }
        public string F_BarCode_6 { get { return "@F_BarCode"; } }
        public string F_TwoDimensionalCode_7 { get { return "@F_TwoDimensionalCode"; } }
        public string F_CheckCount_8 { get { return "@F_CheckCount"; } }
        public string F_Count_9 { get { return "@F_Count"; } }
        public string F_EnterTime_10 { get { return "@F_EnterTime"; } }
        public string F_EnterOrganId_11 { get { return "@F_EnterOrganId"; } }
        public string F_EnterPhysicalMediaId_12 { get { return "@F_EnterPhysicalMediaId"; } }
        /// <summary>
        /// The returned text keeps the spelling Lincess, as do properties 13 and 17. Any statement
        /// that declares these parameters must use the same spelling, so changing the string here
        /// alone would break the match.
        /// </summary>
        public string F_EnterPhysicalMediaLincess_13 { get { return "@F_EnterPhysicalMediaLincess"; } }
        public string F_OutTime_14 { get { return "@F_OutTime"; } }
        public string F_OutOrganId_15 { get { return "@F_OutOrganId"; } }
        public string F_OutPhysicalMediaId_16 { get { return "@F_OutPhysicalMediaId"; } }
        public string F_OutPhysicalMediaLincess_17 { get { return "@F_OutPhysicalMediaLincess"; } }
        public string F_StateId_18 { get { return "@F_StateId"; } }
        public string F_EditUser_19 { get { return "@F_EditUser"; } }
        public string F_EditDate_20 { get { return "@F_EditDate"; } }
        public string F_EditOrganId_21 { get { return "@F_EditOrganId"; } }
        public string F_EnterUser_22 { get { return "@F_EnterUser"; } }
        public string F_OutUser_23 { get { return "@F_OutUser"; } }
        public string F_SaleUser_24 { get { return "@F_SaleUser"; } }
        public string F_SaleDate_25 { get { return "@F_SaleDate"; } }
        public string F_PostStateId_26 { get { return "@F_PostStateId"; } }
        public string F_PostCount_27 { get { return "@F_PostCount"; } }
        public string F_PostFirstDate_28 { get { return "@F_PostFirstDate"; } }
        public string F_PostLastDate_29 { get { return "@F_PostLastDate"; } }
        public string F_CheckCountTotal_30 { get { return "@F_CheckCountTotal"; } }
        /// <summary>
        /// Indexes run unbroken through 33, so a column added after F_TypeId_33 would take index
        /// 34.
        /// </summary>
        public string F_DistributedStorageId_31 { get { return "@F_DistributedStorageId"; } }
        public string F_SalePolicyId_32 { get { return "@F_SalePolicyId"; } }
        public string F_TypeId_33 { get { return "@F_TypeId"; } }
    }
}
