/*
 * Holds the @-prefixed parameter names for the notice configuration columns as read-only
 * properties that each return a fixed literal. The suffixes run from 0 to 6 in declaration order,
 * and no instance carries state, so one instance can be shared.
 */
namespace PrjPlay.Model.Parameter
{
	/// <summary>
	/// 演出计划通知配置参数
	/// </summary>
	public class Tb_PrjPlayNoteConfigParameter
	{
	    public Tb_PrjPlayNoteConfigParameter()
		{
		}
	
        public string F_Id_0
        {
           get { return "@F_Id"; }

        }	
		
        public string F_PrjPlayId_1
        {
           get { return "@F_PrjPlayId"; }

        }	
		
        public string F_PerformDate_2
        {
           get { return "@F_PerformDate"; }

        }	
		
        public string F_NoteTypeID_3
        {
           get { return "@F_NoteTypeID"; }

        }	
		
        public string F_NoteStateId_4
        {
           get { return "@F_NoteStateId"; }

        }	
		
        public string F_EditMan_5
        {
           get { return "@F_EditMan"; }

        }	
		
        public string F_EditTime_6
        {
           get { return "@F_EditTime"; }

        }	
	}
}
