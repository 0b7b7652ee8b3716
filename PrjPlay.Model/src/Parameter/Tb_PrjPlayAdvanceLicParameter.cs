/*
 * Supplies fixed SQL parameter names, each the column name prefixed with "@", through read-only
 * properties whose numeric suffix gives the declaration position; nothing is stored, so every
 * instance returns the same strings.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 节目场地预约许可(Tb_PrjPlayAdvanceLic:)的参数化数据库字段名对应实体类(不带实体类属性说明)
	/// </summary>
	public class Tb_PrjPlayAdvanceLicParameter
	{
		#region 参数定义
		public string F_Id_0
		{
		    get{return "@F_Id";}
		}
		public string F_PrjPlayId_1
		{
		    get{return "@F_PrjPlayId";}
		}
		public string F_AdvanceId_2
		{
		    get{return "@F_AdvanceId";}
		}
		public string F_OrganId_3
		{
		    get{return "@F_OrganId";}
		}
		public string F_CreateUser_4
		{
		    get{return "@F_CreateUser";}
		}
		public string F_CreateDate_5
		{
		    get{return "@F_CreateDate";}
		}
		public string F_EditUser_6
		{
		    get{return "@F_EditUser";}
		}
		public string F_EditDate_7
		{
		    get{return "@F_EditDate";}
		}
		#endregion
    }
	
}
