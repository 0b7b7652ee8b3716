/*
 * Holds the 31 parameter-name strings for an order-item reprint record, each returned as a
 * constant by a getter-only property. The value is "@" followed by the property name without its
 * numeric suffix, so F_ApplyCauseId_19 gives "@F_ApplyCauseId". Instances carry no state, so they
 * can be created and read in any order.
 */
using System.Transactions;

namespace Order.Model.Parameter
{
    public class Tb_OrderItemRePrintParameter
    {
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_OrderId_1 { get { return "@F_OrderId"; } }
        public string F_OrderItemId_2 { get { return "@F_OrderItemId"; } }
        public string F_RowId_3 { get { return "@F_RowId"; } }
        public string F_Seat_4 { get { return "@F_Seat"; } }
        public string F_Ex1Id_5 { get { return "@F_Ex1Id"; } }
        public string F_Ex2Id_6 { get { return "@F_Ex2Id"; } }
        public string F_PrjPlayId_7 { get { return "@F_PrjPlayId"; } }
        /// <summary>
        /// Several names also occur in Tb_OrderItemApiTwolevelParameter but at other positions.
        /// F_PrjPlaySeatId is suffix 8 here and 2 there, so the suffix identifies a place within
        /// one class only, while the returned string is the same in both.
        /// </summary>
        public string F_PrjPlaySeatId_8 { get { return "@F_PrjPlaySeatId"; } }
        public string F_PrjPlaySeatPicId_9 { get { return "@F_PrjPlaySeatPicId"; } }
        public string F_PrjPlaySeatPicAreaId_10 { get { return "@F_PrjPlaySeatPicAreaId"; } }
        public string F_PriceId_11 { get { return "@F_PriceId"; } }
        public string F_NetPrice_12 { get { return "@F_NetPrice"; } }
        public string F_ClinetUser_13 { get { return "@F_ClinetUser"; } }
        public string F_TxaNo_14 { get { return "@F_TxaNo"; } }
        public string F_BarCode_15 { get { return "@F_BarCode"; } }
        public string F_TwoDimensionalCode_16 { get { return "@F_TwoDimensionalCode"; } }
        public string F_ApplyUser_17 { get { return "@F_ApplyUser"; } }
        public string F_ApplyOrganId_18 { get { return "@F_ApplyOrganId"; } }
        public string F_ApplyCauseId_19 { get { return "@F_ApplyCauseId"; } }
        public string F_ApplyDate_20 { get { return "@F_ApplyDate"; } }
        public string F_ApproveUser_21 { get { return "@F_ApproveUser"; } }
        public string F_ApproveOrganId_22 { get { return "@F_ApproveOrganId"; } }
        public string F_ApproveDate_23 { get { return "@F_ApproveDate"; } }
        public string F_RePrintUser_24 { get { return "@F_RePrintUser"; } }
        public string F_RePrintOrganId_25 { get { return "@F_RePrintOrganId"; } }
        public string F_RePrintDate_26 { get { return "@F_RePrintDate"; } }
        public string F_StateId_27 { get { return "@F_StateId"; } }
        public string F_ClientPhysicalMediaId_28 { get { return "@F_ClientPhysicalMediaId"; } }
        public string F_Count_29 { get { return "@F_Count"; } }
        /// <summary>
        /// F_TypeId_30 is the last property. A new one appended after it would take suffix 31 and
        /// leave all the others untouched.
        /// </summary>
        public string F_TypeId_30 { get { return "@F_TypeId"; } }
    }
}
