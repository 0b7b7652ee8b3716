/*
 * Supplies fixed @-prefixed SQL parameter names for seventeen columns of a sale-book record as
 * read-only properties. Each getter returns its property name with the trailing _N removed and @
 * added, so F_OrderNo_11 yields "@F_OrderNo". The suffixes run 0 to 16 in declaration order.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySaleBookParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_PriceGradeId_2
        {
            get { return "@F_PriceGradeId"; }
        }

        public string F_PrjPlayPolicyId_3
        {
            get { return "@F_PrjPlayPolicyId"; }
        }

        public string F_PrjPlayPolicyName_4
        {
            get { return "@F_PrjPlayPolicyName"; }
        }

        public string F_PrjPlayPolicyCodeId_5
        {
            get { return "@F_PrjPlayPolicyCodeId"; }
        }

        public string F_SaleDate_6
        {
            get { return "@F_SaleDate"; }
        }

        public string F_CheckTimeStart_7
        {
            get { return "@F_CheckTimeStart"; }
        }

        public string F_CheckTimeEnd_8
        {
            get { return "@F_CheckTimeEnd"; }
        }

        public string F_Count_9
        {
            get { return "@F_Count"; }
        }

        public string F_OrderId_10
        {
            get { return "@F_OrderId"; }
        }

        public string F_OrderNo_11
        {
            get { return "@F_OrderNo"; }
        }

        public string F_OrderItemId_12
        {
            get { return "@F_OrderItemId"; }
        }

        public string F_BarCode_13
        {
            get { return "@F_BarCode"; }
        }

        public string F_TwoDimensionalCode_14
        {
            get { return "@F_TwoDimensionalCode"; }
        }

        public string F_EditMan_15
        {
            get { return "@F_EditMan"; }
        }

        public string F_EditTime_16
        {
            get { return "@F_EditTime"; }
        }


        /// <summary>
        /// Takes no arguments and sets no state; the getters depend on nothing, so any instance
        /// yields identical names.
        /// </summary>
        public Tb_PrjPlaySaleBookParameter()
        { }
    }
}
