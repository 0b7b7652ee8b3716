/*
 * Supplies fixed, @-prefixed parameter names for the change-notice SMS columns, one read-only
 * property per column, so callers read a name from a property instead of typing the string. There
 * is no state: every getter returns the same literal each time, and the trailing number on each
 * property name counts up from 0 to 16 in declaration order.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 演出计划变更通知短信参数
	/// </summary>
	public class Tb_PrjPlayChangeNoteSmsParameter
	{
	    /// <summary>
	    /// Has nothing to initialise, so any instance returns the same names as any other.
	    /// </summary>
	    public Tb_PrjPlayChangeNoteSmsParameter()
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
		
        public string F_OrganId_2
        {
           get { return "@F_OrganId"; }

        }	
		
        public string F_PrjPlayId_3
        {
           get { return "@F_PrjPlayId"; }

        }	
		
        public string F_PrjPlayIdName_4
        {
           get { return "@F_PrjPlayIdName"; }

        }	
		
        public string F_ETicketTempleteId_5
        {
           get { return "@F_ETicketTempleteId"; }

        }	
		
        public string F_ETicketTemplete_6
        {
           get { return "@F_ETicketTemplete"; }

        }	
		
        public string F_ETicketFormat_7
        {
           get { return "@F_ETicketFormat"; }

        }	
		
        public string F_TypeId_8
        {
           get { return "@F_TypeId"; }

        }	
		
        /// <summary>
        /// Old and new play dates have separate markers, so both values of a date change can be
        /// bound at once.
        /// </summary>
        public string F_OldPlayDate_9
        {
           get { return "@F_OldPlayDate"; }

        }	
		
        public string F_NewPlayDate_10
        {
           get { return "@F_NewPlayDate"; }

        }	
		
        public string F_Desc_11
        {
           get { return "@F_Desc"; }

        }	
		
        public string F_EditStateId_12
        {
           get { return "@F_EditStateId"; }

        }	
		
        public string F_EditMan_13
        {
           get { return "@F_EditMan"; }

        }	
		
        public string F_EditTime_14
        {
           get { return "@F_EditTime"; }

        }	
		
        public string F_CreateDate_15
        {
           get { return "@F_CreateDate"; }

        }	
		
        public string F_CreateUser_16
        {
           get { return "@F_CreateUser"; }

        }	
	}
}
