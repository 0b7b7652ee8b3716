/*
 * Exposes the SQL parameter names for a price row as read-only string properties, each returning
 * "@" followed by the column name with no stored state. The number after the last underscore is
 * the property's position in declaration order, running from 0 to 20. Code that binds values can
 * read a name from here instead of repeating the literal text.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 节目场地票价(Tb_PrjPlayPrice:)的参数化数据库字段名对应实体类(不带实体类属性说明)
	/// </summary>
	public class Tb_PrjPlayPriceParameter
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
		public string F_PriceGradeId_2
		{
		    get{return "@F_PriceGradeId";}
		}
		public string F_PurchasePrice_3
		{
		    get{return "@F_PurchasePrice";}
		}
		public string F_AgentPrice_4
		{
		    get{return "@F_AgentPrice";}
		}
		public string F_RetailPrice_5
		{
		    get{return "@F_RetailPrice";}
		}
		public string F_Price_6
		{
		    get{return "@F_Price";}
		}
		public string F_VipMark_7
		{
		    get{return "@F_VipMark";}
		}
		public string F_Desc_8
		{
		    get{return "@F_Desc";}
		}
		public string F_EditStateId_9
		{
		    get{return "@F_EditStateId";}
		}
		public string F_EditMan_10
		{
		    get{return "@F_EditMan";}
		}
		public string F_EditTime_11
		{
		    get{return "@F_EditTime";}
		}
		public string F_FeeInfo_12
		{
		    get{return "@F_FeeInfo";}
		}
		public string F_FeeInclude_13
		{
		    get{return "@F_FeeInclude";}
		}
		public string F_FeeExclude_14
		{
		    get{return "@F_FeeExclude";}
		}
		public string F_FaceDesc1_15
		{
		    get{return "@F_FaceDesc1";}
		}
		public string F_FaceDesc3_16
		{
		    get{return "@F_FaceDesc3";}
		}
		public string F_FaceDesc2_17
		{
		    get{return "@F_FaceDesc2";}
		}
		public string F_FaceDesc4_18
		{
		    get{return "@F_FaceDesc4";}
		}
		public string F_CheckAllowCount_19
		{
		    get{return "@F_CheckAllowCount";}
		}
		public string F_CheckSingleEquipmentCount_20
		{
		    get{return "@F_CheckSingleEquipmentCount";}
		}
		#endregion
    }
	
}
