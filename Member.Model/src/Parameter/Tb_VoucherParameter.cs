/*
 * Maps each voucher column to its named-parameter string. Every property returns a constant "@"
 * plus the column name and keeps no state. The suffixes 0 to 20 number the 21 columns in
 * declaration order and are dropped from the result, so F_Money_9 yields "@F_Money".
 */
namespace  Member.Model.Parameter
{
	public class Tb_VoucherParameter
	{
	    #region 参数
		public  string F_Id_0
		{
		      get{ return "@F_Id"; }
		}
		
		
		public  string F_Name_1
		{
		      get{ return "@F_Name"; }
		}
		
		
		public  string F_InceptNum_2
		{
		      get{ return "@F_InceptNum"; }
		}
		
		
		public  string F_ChangeNum_3
		{
		      get{ return "@F_ChangeNum"; }
		}
		
		
		public  string F_CreateDate_4
		{
		      get{ return "@F_CreateDate"; }
		}
		
		
		public  string F_OverdueDate_5
		{
		      get{ return "@F_OverdueDate"; }
		}
		
		
		public  string F_Count_6
		{
		      get{ return "@F_Count"; }
		}
		
		
		public  string F_Accounts_7
		{
		      get{ return "@F_Accounts"; }
		}
		
		
		public  string F_Password_8
		{
		      get{ return "@F_Password"; }
		}
		
		
		/// <summary>
		/// The returned name carries no type information; it is the same text whatever the bound
		/// value's type is.
		/// </summary>
		public  string F_Money_9
		{
		      get{ return "@F_Money"; }
		}
		
		
		public  string F_AuthorId_10
		{
		      get{ return "@F_AuthorId"; }
		}
		
		
		public  string F_Type_11
		{
		      get{ return "@F_Type"; }
		}
		
		
		public  string F_ParentTypeId_12
		{
		      get{ return "@F_ParentTypeId"; }
		}
		
		
		public  string F_ParentTypeName_13
		{
		      get{ return "@F_ParentTypeName"; }
		}
		
		
		public  string F_ChildTypeId_14
		{
		      get{ return "@F_ChildTypeId"; }
		}
		
		
		public  string F_ChildTypeName_15
		{
		      get{ return "@F_ChildTypeName"; }
		}
		
		
		public  string F_ProjectId_16
		{
		      get{ return "@F_ProjectId"; }
		}
		
		
		public  string F_ProjectName_17
		{
		      get{ return "@F_ProjectName"; }
		}
		
		
		public  string F_Desc_18
		{
		      get{ return "@F_Desc"; }
		}
		
		
		public  string F_OrganId_19
		{
		      get{ return "@F_OrganId"; }
		}
		
		
		/// <summary>
		/// Index 20 is the last one. These 21 names match, in the same order, the 21 data columns
		/// that Tb_Voucher reads from a DataRow.
		/// </summary>
		public  string F_Source_20
		{
		      get{ return "@F_Source"; }
		}
		#endregion
	}
}
