/*
 * Supplies SQL parameter names as read-only string properties, each returning its column name with
 * an "@" prefix. The number after the last underscore counts from 0 to 22 in declaration order,
 * giving 23 names. The class holds no fields, so every instance returns the same strings.
 */
namespace Order.Model.Parameter
{
    /// <summary>
    /// 订单明细中省投退票记录实体类参数，方便使用
    /// </summary>
    public class Tb_OrderItemErrParameter
    {
		/// <summary>
		/// The getters are instance members rather than constants, so a caller must create an
		/// object to read a name. The strings also cannot serve where C# needs a compile-time
		/// constant, such as a switch case label.
		/// </summary>
		public string F_Id_0{get{return "@F_Id";}}
		public string F_OrderItemId_1{get{return "@F_OrderItemId";}}
		public string F_OrderId_2{get{return "@F_OrderId";}}
		public string F_PrjPlaySeatId_3{get{return "@F_PrjPlaySeatId";}}
		public string F_RowId_4{get{return "@F_RowId";}}
		public string F_Seat_5{get{return "@F_Seat";}}
		public string F_Ex1Id_6{get{return "@F_Ex1Id";}}
		public string F_Ex2Id_7{get{return "@F_Ex2Id";}}
		public string F_PrjPlayId_8{get{return "@F_PrjPlayId";}}
		public string F_PrjPlaySeatPicId_9{get{return "@F_PrjPlaySeatPicId";}}
		public string F_PrjPlaySeatPicAreaId_10{get{return "@F_PrjPlaySeatPicAreaId";}}
		public string F_NetPrice_11{get{return "@F_NetPrice";}}
		public string F_Couse_12{get{return "@F_Couse";}}
		public string F_TxaNo_13{get{return "@F_TxaNo";}}
		public string F_BarCode_14{get{return "@F_BarCode";}}
		public string F_TwoDimensionalCode_15{get{return "@F_TwoDimensionalCode";}}
		public string F_CancelUser_16{get{return "@F_CancelUser";}}
		public string F_CanceOrgenId_17{get{return "@F_CanceOrgenId";}}
		public string F_CancelTypeId_18{get{return "@F_CancelTypeId";}}
		public string F_EditUser_19{get{return "@F_EditUser";}}
		public string F_EditDate_20{get{return "@F_EditDate";}}
		public string F_ClientPhysicalMediaId_21{get{return "@F_ClientPhysicalMediaId";}}
		public string F_Count_22{get{return "@F_Count";}}
    }
}
