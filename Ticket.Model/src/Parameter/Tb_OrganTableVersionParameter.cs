namespace Ticket.Model.Parameter
{
	/// <summary>
	///  Tb_OrganTableVersion数据库参数集合
	/// </summary>
	public class Tb_OrganTableVersionParameter
	{
		/// <summary>
		/// 字段:F_Id,描述:
		/// </summary>
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		/// <summary>
		/// 字段:F_TableName,描述:
		/// </summary>
		public string F_TableName_1
		{
			get { return "@F_TableName"; }
		}
		/// <summary>
		/// 字段:F_TableVersion,描述:
		/// </summary>
		public string F_TableVersion_2
		{
			get { return "@F_TableVersion"; }
		}
		/// <summary>
		/// 字段:F_TableLastId,描述:
		/// </summary>
		public string F_TableLastId_3
		{
			get { return "@F_TableLastId"; }
		}
		/// <summary>
		/// 字段:F_OrganId,描述:
		/// </summary>
		public string F_OrganId_4
		{
			get { return "@F_OrganId"; }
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
