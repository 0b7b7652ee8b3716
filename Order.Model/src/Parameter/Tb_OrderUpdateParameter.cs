/*
 * Supplies SQL parameter names for order updates as read-only string properties, each returning
 * its column name with an "@" prefix. The number after the last underscore counts from 0 to 26 in
 * declaration order, giving 27 names. No field is kept, so any instance returns identical text.
 */
namespace Order.Model.Parameter
{
    /// <summary>
    /// 订单实体类参数，方便使用
    /// </summary>
    public class Tb_OrderUpdateParameter
    {
		/// <summary>
		/// Each getter returns a fixed literal but is not static, so reading a name needs an
		/// instance. Because these are properties, not const fields, they cannot be used as
		/// attribute arguments or case labels.
		/// </summary>
		public string F_Id_0{get{return "@F_Id";}}
		public string F_PrjPlayId_1{get{return "@F_PrjPlayId";}}
		public string F_Name_2{get{return "@F_Name";}}
		public string F_OrderId_3{get{return "@F_OrderId";}}
		public string F_OrderNo_4{get{return "@F_OrderNo";}}
		public string F_SalePolicyId_5{get{return "@F_SalePolicyId";}}
		public string F_PriceId_6{get{return "@F_PriceId";}}
		public string F_TotalCount_7{get{return "@F_TotalCount";}}
		public string F_TotalMoney_8{get{return "@F_TotalMoney";}}
		public string F_UpdatePriceId_9{get{return "@F_UpdatePriceId";}}
		public string F_UpdatedTotalMoney_10{get{return "@F_UpdatedTotalMoney";}}
		public string F_Discount_11{get{return "@F_Discount";}}
		public string F_IsDissountRound_12{get{return "@F_IsDissountRound";}}
		public string F_SettlementMoney_13{get{return "@F_SettlementMoney";}}
		public string F_IsNeedPay_14{get{return "@F_IsNeedPay";}}
		public string F_UpdateValidTime_15{get{return "@F_UpdateValidTime";}}
		public string F_UpdateTicketFaceId_16{get{return "@F_UpdateTicketFaceId";}}
		public string F_UpdateStatuId_17{get{return "@F_UpdateStatuId";}}
		public string F_EditOrganId_18{get{return "@F_EditOrganId";}}
		public string F_EditUser_19{get{return "@F_EditUser";}}
		public string F_EditDate_20{get{return "@F_EditDate";}}
		public string F_CancelOrganId_21{get{return "@F_CancelOrganId";}}
		public string F_CancelUser_22{get{return "@F_CancelUser";}}
		public string F_CancelDate_23{get{return "@F_CancelDate";}}
		public string F_Desc_24{get{return "@F_Desc";}}
		public string F_SmsStatuId_25{get{return "@F_SmsStatuId";}}
		public string F_SmsSendDateTime_26{get{return "@F_SmsSendDateTime";}}
    }
}
