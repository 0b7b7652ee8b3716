/*
 * Supplies constant '@'-prefixed parameter names, one getter per column, indexed 0 through 9 by
 * suffix; instances carry no state.
 */
namespace PrjPlay.Model.Parameter
{
	public class Tb_PrjPlayPriceSaleCalendarParameter
	{
		public string F_Id_0
		{
			get { return "@F_Id"; }
		}
		public string F_PrjPlayId_1
		{
			get { return "@F_PrjPlayId"; }
		}
		public string F_PriceGradeId_2
		{
			get { return "@F_PriceGradeId"; }
		}
		public string F_SaleDate_3
		{
			get { return "@F_SaleDate"; }
		}
		public string F_TotalPriceCount_4
		{
			get { return "@F_TotalPriceCount"; }
		}
		public string F_SalePirceCount_5
		{
			get { return "@F_SalePirceCount"; }
		}
		public string F_StateId_6
		{
			get { return "@F_StateId"; }
		}
		public string F_EditMan_7
		{
			get { return "@F_EditMan"; }
		}
		public string F_EditTime_8
		{
			get { return "@F_EditTime"; }
		}
		public string F_TaskStateId_9
		{
			get { return "@F_TaskStateId"; }
		}
	}
}
