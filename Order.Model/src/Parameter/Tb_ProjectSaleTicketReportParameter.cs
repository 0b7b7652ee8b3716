#region Using directives


#endregion

namespace Order.Model.Parameter
{
    /// <summary>
    /// Tb_ProjectSaleTicketReportORM使用的参数常量类型
    /// </summary>
    public class Tb_ProjectSaleTicketReportParameter
	{
		/// <summary>
		/// @F_Id
		/// </summary>
		public string F_Id_0
		{
			// Each property returns the SQL parameter name, including the @ prefix. The numeric
			// suffix gives the column's position, 0 to 25, and must stay in step with the entity's
			// field order.
			get { return "@F_Id"; }
		}
		/// <summary>
		/// @F_ProjectId
		/// </summary>
		public string F_ProjectId_1
		{
			get { return "@F_ProjectId"; }
		}
		/// <summary>
		/// @F_ProjectName
		/// </summary>
		public string F_ProjectName_2
		{
			get { return "@F_ProjectName"; }
		}
		/// <summary>
		/// @F_ProjectStartTime
		/// </summary>
		public string F_ProjectStartTime_3
		{
			get { return "@F_ProjectStartTime"; }
		}
		/// <summary>
		/// @F_ProjectEndTime
		/// </summary>
		public string F_ProjectEndTime_4
		{
			get { return "@F_ProjectEndTime"; }
		}
		/// <summary>
		/// @F_ProjectTime
		/// </summary>
		public string F_ProjectTime_5
		{
			get { return "@F_ProjectTime"; }
		}
		/// <summary>
		/// @F_PrjPlayCount
		/// </summary>
		public string F_PrjPlayCount_6
		{
			get { return "@F_PrjPlayCount"; }
		}
		/// <summary>
		/// @F_ProjectOrganId
		/// </summary>
		public string F_ProjectOrganId_7
		{
			get { return "@F_ProjectOrganId"; }
		}
		/// <summary>
		/// @F_OrganVenueName
		/// </summary>
		public string F_OrganVenueName_8
		{
			get { return "@F_OrganVenueName"; }
		}
		/// <summary>
		/// @F_AllTicketCount
		/// </summary>
		public string F_AllTicketCount_9
		{
			// Counts and money are passed under separate names. F_AllTicketCount pairs with
			// F_AllTicketMoney, and likewise for the other count and money pairs.
			get { return "@F_AllTicketCount"; }
		}
		/// <summary>
		/// @F_AllTicketMoney
		/// </summary>
		public string F_AllTicketMoney_10
		{
			get { return "@F_AllTicketMoney"; }
		}
		/// <summary>
		/// @F_AllowSellCount
		/// </summary>
		public string F_AllowSellCount_11
		{
			get { return "@F_AllowSellCount"; }
		}
		/// <summary>
		/// @F_AllowSellMoney
		/// </summary>
		public string F_AllowSellMoney_12
		{
			get { return "@F_AllowSellMoney"; }
		}
		/// <summary>
		/// @F_SoldCount
		/// </summary>
		public string F_SoldCount_13
		{
			get { return "@F_SoldCount"; }
		}
		/// <summary>
		/// @F_SoldMoney
		/// </summary>
		public string F_SoldMoney_14
		{
			get { return "@F_SoldMoney"; }
		}
		/// <summary>
		/// @F_SourcePercentageMoney
		/// </summary>
		public string F_SourcePercentageMoney_15
		{
			get { return "@F_SourcePercentageMoney"; }
		}
		/// <summary>
		/// @F_PaidinMoney
		/// </summary>
		public string F_PaidinMoney_16
		{
			get { return "@F_PaidinMoney"; }
		}
		/// <summary>
		/// @F_FreeCount
		/// </summary>
		public string F_FreeCount_17
		{
			get { return "@F_FreeCount"; }
		}
		/// <summary>
		/// @F_FreeMoney
		/// </summary>
		public string F_FreeMoney_18
		{
			get { return "@F_FreeMoney"; }
		}
		/// <summary>
		/// @F_RefundCount
		/// </summary>
		public string F_RefundCount_19
		{
			get { return "@F_RefundCount"; }
		}
		/// <summary>
		/// @F_RefundMoney
		/// </summary>
		public string F_RefundMoney_20
		{
			get { return "@F_RefundMoney"; }
		}
		/// <summary>
		/// @F_VoucherMoney
		/// </summary>
		public string F_VoucherMoney_21
		{
			get { return "@F_VoucherMoney"; }
		}
		/// <summary>
		/// @F_SubsidyMoney
		/// </summary>
		public string F_SubsidyMoney_22
		{
			get { return "@F_SubsidyMoney"; }
		}
		/// <summary>
		/// @F_StateId
		/// </summary>
		public string F_StateId_23
		{
			// Several parameter classes share names such as @F_StateId and @F_Id. They stay apart
			// only by being used in different commands.
			get { return "@F_StateId"; }
		}
		/// <summary>
		/// @F_EditDate
		/// </summary>
		public string F_EditDate_24
		{
			get { return "@F_EditDate"; }
		}
		/// <summary>
		/// @F_EditUser
		/// </summary>
		public string F_EditUser_25
		{
			get { return "@F_EditUser"; }
		}
		
	}
}
