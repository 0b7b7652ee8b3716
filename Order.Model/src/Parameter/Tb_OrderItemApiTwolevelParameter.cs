/*
 * Supplies the 41 parameter-name strings for one order-item record, each as a read-only property
 * whose getter returns a fixed literal. A property's value is its own name with an "@" in front
 * and the trailing underscore and number dropped, so F_OrderId_1 yields "@F_OrderId". The class
 * has no fields or other state, so every instance returns the same strings and none needs setup or
 * a particular call order.
 */
using System.Transactions;

namespace Order.Model.Parameter
{
    public class Tb_OrderItemApiTwolevelParameter
    {
        /// <summary>
        /// The suffix runs from 0 here to 40 on F_SaleMoney_40 with no gaps, and it exists only in
        /// the member name. Renumbering changes what callers compile against but none of the
        /// returned strings.
        /// </summary>
        public string F_Id_0 { get { return "@F_Id"; } }
        public string F_OrderId_1 { get { return "@F_OrderId"; } }
        public string F_PrjPlaySeatId_2 { get { return "@F_PrjPlaySeatId"; } }
        public string F_RowId_3 { get { return "@F_RowId"; } }
        public string F_Seat_4 { get { return "@F_Seat"; } }
        public string F_Ex1Id_5 { get { return "@F_Ex1Id"; } }
        public string F_Ex2Id_6 { get { return "@F_Ex2Id"; } }
        public string F_PrjPlayId_7 { get { return "@F_PrjPlayId"; } }
        public string F_PrjPlaySeatPicId_8 { get { return "@F_PrjPlaySeatPicId"; } }
        public string F_PrjPlaySeatPicAreaId_9 { get { return "@F_PrjPlaySeatPicAreaId"; } }
        public string F_PriceId_10 { get { return "@F_PriceId"; } }
        public string F_NetPrice_11 { get { return "@F_NetPrice"; } }
        /// <summary>
        /// The literal repeats the property's spelling exactly, "Clinet" included, so any value
        /// compared against it must use that same spelling.
        /// </summary>
        public string F_ClinetUser_12 { get { return "@F_ClinetUser"; } }
        public string F_StateId_13 { get { return "@F_StateId"; } }
        public string F_TxaNo_14 { get { return "@F_TxaNo"; } }
        public string F_BarCode_15 { get { return "@F_BarCode"; } }
        public string F_TwoDimensionalCode_16 { get { return "@F_TwoDimensionalCode"; } }
        public string F_CheckTime_17 { get { return "@F_CheckTime"; } }
        public string F_EditDate_18 { get { return "@F_EditDate"; } }
        public string F_Count_19 { get { return "@F_Count"; } }
        public string F_IsOtherTicketCode_20 { get { return "@F_IsOtherTicketCode"; } }
        public string F_CheckTimeStart_21 { get { return "@F_CheckTimeStart"; } }
        public string F_CheckTimeEnd_22 { get { return "@F_CheckTimeEnd"; } }
        public string F_CheckCount_23 { get { return "@F_CheckCount"; } }
        public string F_CheckDate_24 { get { return "@F_CheckDate"; } }
        public string F_CheckAllowCount_25 { get { return "@F_CheckAllowCount"; } }
        public string F_CheckSingleEquipmentCount_26 { get { return "@F_CheckSingleEquipmentCount"; } }
        public string F_IsBespeak_27 { get { return "@F_IsBespeak"; } }
        public string F_BespeakDate_28 { get { return "@F_BespeakDate"; } }
        /// <summary>
        /// F_POrderId and F_OrderId are separate names and return separate strings; neither can be
        /// used in place of the other.
        /// </summary>
        public string F_POrderId_29 { get { return "@F_POrderId"; } }
        public string F_IsUnionTicket_30 { get { return "@F_IsUnionTicket"; } }
        public string F_SalePolicyId_31 { get { return "@F_SalePolicyId"; } }
        public string F_IsExNoSeat_32 { get { return "@F_IsExNoSeat"; } }
        /// <summary>
        /// As above, the string keeps "Atuo" exactly as it appears in the property name.
        /// </summary>
        public string F_IsUnionAtuoAccounts_33 { get { return "@F_IsUnionAtuoAccounts"; } }
        public string F_SourcePercentage_34 { get { return "@F_SourcePercentage"; } }
        public string F_PrjPlayFaceId_35 { get { return "@F_PrjPlayFaceId"; } }
        public string F_PrintOrganId_36 { get { return "@F_PrintOrganId"; } }
        public string F_PrintUser_37 { get { return "@F_PrintUser"; } }
        public string F_PrintDate_38 { get { return "@F_PrintDate"; } }
        public string F_TicketTypeId_39 { get { return "@F_TicketTypeId"; } }
        public string F_SaleMoney_40 { get { return "@F_SaleMoney"; } }
    }
}
