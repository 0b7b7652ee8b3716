/*
 * Provides the twenty-one parameter names for a member-voucher link record, each a getter that
 * returns @ and the column name. Nothing is stored, so all instances give the same values in any
 * call order. The first three names, @F_Id, @F_MemberId and @F_UserName, have the same text as in
 * Tb_MeetManagerParameter.
 */
namespace Member.Model.Parameter
{
    public class Tb_RelationVoucherParameter
    {
		/// <summary>
		/// Suffixes run 0 to 20 in declaration order and are not part of the returned strings.
		/// </summary>
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_MemberId_1
        {
            get { return "@F_MemberId"; }
        }
		public string F_UserName_2
        {
            get { return "@F_UserName"; }
        }
		public string F_VoucherId_3
        {
            get { return "@F_VoucherId"; }
        }
		public string F_VoucherName_4
        {
            get { return "@F_VoucherName"; }
        }
		public string F_Money_5
        {
            get { return "@F_Money"; }
        }
		public string F_Accounts_6
        {
            get { return "@F_Accounts"; }
        }
		public string F_Password_7
        {
            get { return "@F_Password"; }
        }
		public string F_State_8
        {
            get { return "@F_State"; }
        }
		public string F_ChangeDate_9
        {
            get { return "@F_ChangeDate"; }
        }
		public string F_OverdueDate_10
        {
            get { return "@F_OverdueDate"; }
        }
		public string F_Exp_11
        {
            get { return "@F_Exp"; }
        }
		public string F_Type_12
        {
            get { return "@F_Type"; }
        }
		/// <summary>
		/// Parent and child type each have an id name and a name-text name, at positions 13 to 16.
		/// </summary>
		public string F_ParentTypeId_13
        {
            get { return "@F_ParentTypeId"; }
        }
		public string F_ParentTypeName_14
        {
            get { return "@F_ParentTypeName"; }
        }
		public string F_ChildTypeId_15
        {
            get { return "@F_ChildTypeId"; }
        }
		public string F_ChildTypeName_16
        {
            get { return "@F_ChildTypeName"; }
        }
		public string F_ProjectId_17
        {
            get { return "@F_ProjectId"; }
        }
		public string F_ProjectName_18
        {
            get { return "@F_ProjectName"; }
        }
		/// <summary>
		/// F_OrganId and F_Source close the list, as in the other parameter classes.
		/// </summary>
		public string F_OrganId_19
        {
            get { return "@F_OrganId"; }
        }
		public string F_Source_20
        {
            get { return "@F_Source"; }
        }
    }
}
