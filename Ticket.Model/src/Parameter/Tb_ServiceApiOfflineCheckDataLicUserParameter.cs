namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_ServiceApiOfflineCheckDataLicUser数据库参数集合
	/// </summary>
	public class Tb_ServiceApiOfflineCheckDataLicUserParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_ServiceApiId,描述:
		/// </summary>
		public string F_ServiceApiId_1
		{
			get { return "@F_ServiceApiId"; }
		}
		/// <summary>
		/// 字段:F_LicUser,描述:
		/// </summary>
		public string F_LicUser_2
		{
			get { return "@F_LicUser"; }
		}
		/// <summary>
		/// 字段:F_LicEndDate,描述:
		/// </summary>
		public string F_LicEndDate_3
		{
			get { return "@F_LicEndDate"; }
		}
		/// <summary>
		/// 字段:F_Desc,描述:
		/// </summary>
		public string F_Desc_4
		{
			get { return "@F_Desc"; }
		}
		/// <summary>
		/// 字段:F_EditStateId,描述:
		/// </summary>
		public string F_EditStateId_5
		{
			get { return "@F_EditStateId"; }
		}
		/// <summary>
		/// 字段:F_EditMan,描述:
		/// </summary>
		public string F_EditMan_6
		{
			get { return "@F_EditMan"; }
		}
		/// <summary>
		/// 字段:F_EditTime,描述:
		/// </summary>
		public string F_EditTime_7
		{
			get { return "@F_EditTime"; }
		}
	}
}
