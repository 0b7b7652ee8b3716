/*
 * Gives one constant SQL parameter name per property, each formed as "@" plus a column name, for
 * binding values to a sale licence row. The numeric suffix on each property name is its
 * declaration position, from 0 to 24. There are no fields, so every instance returns the same
 * strings and nothing needs to be initialised first.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 节目场地销售操作许可(Tb_PrjPlaySaleLic:)的参数化数据库字段名对应实体类(不带实体类属性说明)
	/// </summary>
	public class Tb_PrjPlaySaleLicParameter
	{
		#region 参数定义
		public string F_Id_0
		{
		    get{return "@F_Id";}
		}
		public string F_PriId_1
		{
		    get{return "@F_PriId";}
		}
		public string F_PrjPlayId_2
		{
		    get{return "@F_PrjPlayId";}
		}
		public string F_SaleLic_3
		{
		    get{return "@F_SaleLic";}
		}
		public string F_BookLic_4
		{
		    get{return "@F_BookLic";}
		}
		public string F_BookManageLic_5
		{
		    get{return "@F_BookManageLic";}
		}
		public string F_OrganId_6
		{
		    get{return "@F_OrganId";}
		}
		public string F_UserTypeId_7
		{
		    get{return "@F_UserTypeId";}
		}
		public string F_User_8
		{
		    get{return "@F_User";}
		}
		public string F_TypeId_9
		{
		    get{return "@F_TypeId";}
		}
		public string F_StateId_10
		{
		    get{return "@F_StateId";}
		}
		public string F_CreateUser_11
		{
		    get{return "@F_CreateUser";}
		}
		public string F_CreateDate_12
		{
		    get{return "@F_CreateDate";}
		}
		public string F_CheckPrjPlayLic_13
		{
		    get{return "@F_CheckPrjPlayLic";}
		}
		public string F_CheckPolicyLic_14
		{
		    get{return "@F_CheckPolicyLic";}
		}
		public string F_ReportLic_15
		{
		    get{return "@F_ReportLic";}
		}
		public string F_BackLic_16
		{
		    get{return "@F_BackLic";}
		}
		public string F_ErrorLic_17
		{
		    get{return "@F_ErrorLic";}
		}
		public string F_RePrintApplicationLic_18
		{
		    get{return "@F_RePrintApplicationLic";}
		}
		public string F_BackApplicationLic_19
		{
		    get{return "@F_BackApplicationLic";}
		}
		public string F_OffApplicationLic_20
		{
		    get{return "@F_OffApplicationLic";}
		}
		public string F_BookPrint_21
		{
		    get{return "@F_BookPrint";}
		}
		public string F_ReserveLic1_22
		{
		    get{return "@F_ReserveLic1";}
		}
		public string F_ReserveLic2_23
		{
		    get{return "@F_ReserveLic2";}
		}
		public string F_ReserveLic3_24
		{
		    get{return "@F_ReserveLic3";}
		}
		#endregion
    }
	
}
