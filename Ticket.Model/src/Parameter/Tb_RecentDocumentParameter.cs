namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_RecentDocument数据库参数集合
	/// </summary>
	public class Tb_RecentDocumentParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_Code,描述:
		/// </summary>
		public string F_Code_1
		{
			get { return "@F_Code"; }
		}
		/// <summary>
		/// 字段:F_Type,描述:
		/// </summary>
		public string F_Type_2
		{
			get { return "@F_Type"; }
		}
		/// <summary>
		/// 字段:F_Name,描述:
		/// </summary>
		public string F_Name_3
		{
			get { return "@F_Name"; }
		}
		/// <summary>
		/// 字段:F_UserName,描述:
		/// </summary>
		public string F_UserName_4
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
		/// 字段:F_Insertdate,描述:
		/// </summary>
		public string F_Insertdate_5
		{
			get { return "@F_Insertdate"; }
		}
	}
}
