/*
 * Provides the @-prefixed parameter names for the split-policy columns. Each name is exposed by a
 * getter that always returns the same literal and has no setter. Suffixes run from 0 to 9 in
 * declaration order, and the type has no fields, so instances differ in nothing.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 分账策略类
	/// </summary>
	public class Tb_SalePolicySplitParameter
	{
	    public Tb_SalePolicySplitParameter()
		{
		}
	
        public string F_Id_0
        {
           get { return "@F_Id"; }

        }	
		
        public string F_Name_1
        {
           get { return "@F_Name"; }

        }	
		
        public string F_PrjPlayId_2
        {
           get { return "@F_PrjPlayId"; }

        }	
		
        public string F_PrjPlaySalePolicyId_3
        {
           get { return "@F_PrjPlaySalePolicyId"; }

        }	
		
        public string F_OrderId_4
        {
           get { return "@F_OrderId"; }

        }	
		
        public string F_EditStateId_5
        {
           get { return "@F_EditStateId"; }

        }	
		
        public string F_EditMan_6
        {
           get { return "@F_EditMan"; }

        }	
		
        public string F_EditTime_7
        {
           get { return "@F_EditTime"; }

        }	
		
        public string F_Desc_8
        {
           get { return "@F_Desc"; }

        }	
		
        /// <summary>
        /// F_Extend has the highest suffix, 9, so a new column would take 10.
        /// </summary>
        public string F_Extend_9
        {
           get { return "@F_Extend"; }

        }	
	}
}
