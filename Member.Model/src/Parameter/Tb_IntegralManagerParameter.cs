/*
 * Supplies the SQL named-parameter strings for integral records, with one read-only property per
 * column. Each getter returns a fixed literal made of "@" and the column name. The class holds no
 * fields, so every instance returns the same strings. The trailing number in each property name
 * counts up from 0 in declaration order and does not appear in the returned text.
 */
namespace  Member.Model.Parameter
{
	public class Tb_IntegralManagerParameter
	{
	    #region 参数
		public  string F_Id_0
		{
		      get{ return "@F_Id"; }
		}
		
		
		public  string F_MemberId_1
		{
		      get{ return "@F_MemberId"; }
		}
		
		
		public  string F_UserName_2
		{
		      get{ return "@F_UserName"; }
		}
		
		
		public  string F_MemberName_3
		{
		      get{ return "@F_MemberName"; }
		}
		
		
		public  string F_Type_4
		{
		      get{ return "@F_Type"; }
		}
		
		
		public  string F_TypeName_5
		{
		      get{ return "@F_TypeName"; }
		}
		
		
		public  string F_RelateId_6
		{
		      get{ return "@F_RelateId"; }
		}
		
		
		public  string F_Url_7
		{
		      get{ return "@F_Url"; }
		}
		
		
		public  string F_AddNum_8
		{
		      get{ return "@F_AddNum"; }
		}
		
		
		public  string F_ConsumeNum_9
		{
		      get{ return "@F_ConsumeNum"; }
		}
		
		
		public  string F_ConsumeDate_10
		{
		      get{ return "@F_ConsumeDate"; }
		}
		
		
		public  string F_SurplusIntegral_11
		{
		      get{ return "@F_SurplusIntegral"; }
		}
		
		
		public  string F_AuthorId_12
		{
		      get{ return "@F_AuthorId"; }
		}
		
		
		public  string F_CreateDate_13
		{
		      get{ return "@F_CreateDate"; }
		}
		
		
		public  string F_OrganId_14
		{
		      get{ return "@F_OrganId"; }
		}
		
		
		public  string F_Source_15
		{
		      // Index 15 is the last, so the class names 16 columns; a new column would need a
		      // property with suffix 16.
		      get{ return "@F_Source"; }
		}
		#endregion
	}
}
