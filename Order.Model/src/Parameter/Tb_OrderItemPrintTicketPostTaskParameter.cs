/*
 * Supplies fixed parameter-name strings for the order item print-ticket post task columns. Each
 * read-only property returns a column name read by Tb_OrderItemPrintTicketPostTask's DataRow
 * constructor, prefixed with @. The class holds no state, so every instance returns the same
 * strings, and any instance can be created just to read them.
 */
namespace Order.Model.Parameter
{
		/// <summary>
		/// Tb_OrderItemPrintTicketPostTask:实体类(属性说明自动提取数据库字段的描述信息)
		/// </summary>
		public class Tb_OrderItemPrintTicketPostTaskParameter
		{
			public string F_Id_0 { get { return "@F_Id"; } }

			public string F_OrderId_1 { get { return "@F_OrderId"; } }

			public string F_OrderNo_2 { get { return "@F_OrderNo"; } }

			public string F_OrderItemId_3 { get { return "@F_OrderItemId"; } }

			public string F_OrderTotalCount_4 { get { return "@F_OrderTotalCount"; } }

			public string F_OrderItemCountPrint_5 { get { return "@F_OrderItemCountPrint"; } }

			public string F_OrderItemCountRefund_6 { get { return "@F_OrderItemCountRefund"; } }

			public string F_PrjPlayId_7 { get { return "@F_PrjPlayId"; } }

			public string F_PrjPlaySeatId_8 { get { return "@F_PrjPlaySeatId"; } }

			public string F_PriceId_9 { get { return "@F_PriceId"; } }

			public string F_PrintUser_10 { get { return "@F_PrintUser"; } }

			public string F_PrintDate_11 { get { return "@F_PrintDate"; } }

			public string F_SaleUser_12 { get { return "@F_SaleUser"; } }

			public string F_SaleDate_13 { get { return "@F_SaleDate"; } }

			public string F_CheckId_14 { get { return "@F_CheckId"; } }

			public string F_EnterUser_15 { get { return "@F_EnterUser"; } }

			public string F_EnterOrganId_16 { get { return "@F_EnterOrganId"; } }

			public string F_EnterTime_17 { get { return "@F_EnterTime"; } }

			public string F_BusinessTypeId_18 { get { return "@F_BusinessTypeId"; } }

			public string F_PostStateId_19 { get { return "@F_PostStateId"; } }

			public string F_PostCount_20 { get { return "@F_PostCount"; } }

			public string F_PostFirstDate_21 { get { return "@F_PostFirstDate"; } }

			public string F_PostLastDate_22 { get { return "@F_PostLastDate"; } }
		}
} 
