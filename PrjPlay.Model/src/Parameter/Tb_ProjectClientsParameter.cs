/*
 * Supplies constant parameter names for seven columns, each being the column name prefixed with
 * "@". The trailing number on each property counts up from 0 in declaration order, and the class
 * holds no state.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 实体类 Tb_ProjectClientsParameter 的参数名称集。
	/// </summary>
	public class Tb_ProjectClientsParameter
	{
		public string F_Id_0{ get { return "@F_Id"; }}
		public string F_ProjectId_1{ get { return "@F_ProjectId"; }}
		public string F_SourceOrganId_2{ get { return "@F_SourceOrganId"; }}
		public string F_Count_3{ get { return "@F_Count"; }}
		public string F_EditStateId_4{ get { return "@F_EditStateId"; }}
		public string F_EditMan_5{ get { return "@F_EditMan"; }}
		public string F_EditTime_6{ get { return "@F_EditTime"; }}
	}
}
