/*
 * Supplies constant parameter names for three columns, each being the column name prefixed with
 * "@".
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 实体类 Tb_PrjPlayOrganRefParameter 的参数名称集。
	/// </summary>
	public class Tb_PrjPlayOrganRefParameter
	{
		public string F_Id_0{ get { return "@F_Id"; }}
		public string F_PrjPlayId_1{ get { return "@F_PrjPlayId"; }}
		public string F_OrganId_2{ get { return "@F_OrganId"; }}
	}
}
