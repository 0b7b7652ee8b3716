/*
 * Holds read-only properties that each return a constant SQL parameter name, "@" plus a column
 * name, for use in parameterized statements. The trailing number in each property name counts
 * declaration order from 0 to 10. The class keeps no state, so any instance, or a fresh one each
 * time, gives identical names.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 节目场地票价价格等级自由票(Tb_PrjPlayPriceNoSeat:)的参数化数据库字段名对应实体类(不带实体类属性说明)
	/// </summary>
	public class Tb_PrjPlayPriceNoSeatParameter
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
		public string F_TotalPriceCount_3
		{
		    get{return "@F_TotalPriceCount";}
		}
		public string F_SalePirceCount_4
		{
		    get{return "@F_SalePirceCount";}
		}
		public string F_EditMan_5
		{
		    get{return "@F_EditMan";}
		}
		public string F_EditTime_6
		{
		    get{return "@F_EditTime";}
		}
		public string F_IsDayMaxSaleCount_7
		{
		    get{return "@F_IsDayMaxSaleCount";}
		}
		public string F_MaxDaySaleCount_8
		{
		    get{return "@F_MaxDaySaleCount";}
		}
		public string F_CurrentSaleCount_9
		{
		    get{return "@F_CurrentSaleCount";}
		}
		public string F_CurrentSaleDate_10
		{
		    get{return "@F_CurrentSaleDate";}
		}
		#endregion
    }
	
}
