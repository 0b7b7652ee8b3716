#region Using directives


#endregion

namespace Order.Model.Parameter
{
    /// <summary>
    /// Tb_OrderLogORM使用的参数常量类型
    /// </summary>
    public class Tb_OrderLogParameter
	{
		/// <summary>
		/// @F_Id
		/// </summary>
		public string F_Id_0
		{
			// The suffixes run 0 to 12, and each name carries the @ prefix expected by the ADO.NET
			// parameters.
			get { return "@F_Id"; }
		}
		/// <summary>
		/// @F_OrderId
		/// </summary>
		public string F_OrderId_1
		{
			get { return "@F_OrderId"; }
		}
		/// <summary>
		/// @F_OrderNo
		/// </summary>
		public string F_OrderNo_2
		{
			get { return "@F_OrderNo"; }
		}
		/// <summary>
		/// @F_SaleOrganId
		/// </summary>
		public string F_SaleOrganId_3
		{
			get { return "@F_SaleOrganId"; }
		}
		/// <summary>
		/// @F_StateId
		/// </summary>
		public string F_StateId_4
		{
			get { return "@F_StateId"; }
		}
		/// <summary>
		/// @F_IP
		/// </summary>
		public string F_IP_5
		{
			// @F_IP and @F_IPAdd are separate parameters and must not be merged.
			get { return "@F_IP"; }
		}
		/// <summary>
		/// @F_IPAdd
		/// </summary>
		public string F_IPAdd_6
		{
			get { return "@F_IPAdd"; }
		}
		/// <summary>
		/// @F_Mac
		/// </summary>
		public string F_Mac_7
		{
			get { return "@F_Mac"; }
		}
		/// <summary>
		/// @F_ComputerId
		/// </summary>
		public string F_ComputerId_8
		{
			get { return "@F_ComputerId"; }
		}
		/// <summary>
		/// @F_Desc
		/// </summary>
		public string F_Desc_9
		{
			get { return "@F_Desc"; }
		}
		/// <summary>
		/// @F_SaleUser
		/// </summary>
		public string F_SaleUser_10
		{
			get { return "@F_SaleUser"; }
		}
		/// <summary>
		/// @F_Method
		/// </summary>
		public string F_Method_11
		{
			get { return "@F_Method"; }
		}
		/// <summary>
		/// @F_CreateDate
		/// </summary>
		public string F_CreateDate_12
		{
			get { return "@F_CreateDate"; }
		}
		
	}
}
