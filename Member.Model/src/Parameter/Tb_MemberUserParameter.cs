/*
 * Gives the forty-five SQL parameter names for a member user record, each a read-only property
 * that returns @ plus the column name. No field backs any getter, so the strings are the same on
 * every instance and calls can come in any order. The numeric suffix on each property is its
 * position and is not part of the returned name. Several names, such as @F_OrganId and @F_Source,
 * also appear in the other parameter classes with identical text.
 */
namespace Member.Model.Parameter
{
    public class Tb_MemberUserParameter
    {
		/// <summary>
		/// Suffixes run without gaps from 0 here to 44 at F_CardPicUrl_44, which is the count to
		/// check when adding a property.
		/// </summary>
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_UserName_1
        {
            get { return "@F_UserName"; }
        }
		public string F_CName_2
        {
            get { return "@F_CName"; }
        }
		public string F_EName_3
        {
            get { return "@F_EName"; }
        }
		public string F_Sex_4
        {
            get { return "@F_Sex"; }
        }
		public string F_Birthday_5
        {
            get { return "@F_Birthday"; }
        }
		public string F_Address_6
        {
            get { return "@F_Address"; }
        }
		public string F_Phone_7
        {
            get { return "@F_Phone"; }
        }
		public string F_Mobile_8
        {
            get { return "@F_Mobile"; }
        }
		public string F_PostCode_9
        {
            get { return "@F_PostCode"; }
        }
		public string F_Email_10
        {
            get { return "@F_Email"; }
        }
		public string F_LogonState_11
        {
            get { return "@F_LogonState"; }
        }
		public string F_LastIP_12
        {
            get { return "@F_LastIP"; }
        }
		public string F_Desc_13
        {
            get { return "@F_Desc"; }
        }
		/// <summary>
		/// F_OrganId sits at position 14 in this class. Positions are local to each class, so the
		/// same name has a different suffix elsewhere.
		/// </summary>
		public string F_OrganId_14
        {
            get { return "@F_OrganId"; }
        }
		public string F_Type_15
        {
            get { return "@F_Type"; }
        }
		public string F_Level_16
        {
            get { return "@F_Level"; }
        }
		public string F_ProInfo_17
        {
            get { return "@F_ProInfo"; }
        }
		public string F_EditStateId_18
        {
            get { return "@F_EditStateId"; }
        }
		public string F_EditTime_19
        {
            get { return "@F_EditTime"; }
        }
		/// <summary>
		/// F_Source is at position 20, in the middle of the list, while in the other parameter
		/// classes it is the last property.
		/// </summary>
		public string F_Source_20
        {
            get { return "@F_Source"; }
        }
		public string F_CreateTime_21
        {
            get { return "@F_CreateTime"; }
        }
		public string F_GradeId_22
        {
            get { return "@F_GradeId"; }
        }
		public string F_NickName_23
        {
            get { return "@F_NickName"; }
        }
		public string F_Number_24
        {
            get { return "@F_Number"; }
        }
		public string F_HeadImage_25
        {
            get { return "@F_HeadImage"; }
        }
		public string F_CountryId_26
        {
            get { return "@F_CountryId"; }
        }
		public string F_ProvinceId_27
        {
            get { return "@F_ProvinceId"; }
        }
		public string F_CityId_28
        {
            get { return "@F_CityId"; }
        }
		public string F_AllIntegral_29
        {
            get { return "@F_AllIntegral"; }
        }
		public string F_CurrentIntegral_30
        {
            get { return "@F_CurrentIntegral"; }
        }
		public string F_NoteState_31
        {
            get { return "@F_NoteState"; }
        }
		public string F_EmailState_32
        {
            get { return "@F_EmailState"; }
        }
		public string F_State_33
        {
            get { return "@F_State"; }
        }
		public string F_CreditGrade_34
        {
            get { return "@F_CreditGrade"; }
        }
		public string F_QQ_35
        {
            get { return "@F_QQ"; }
        }
		public string F_MSN_36
        {
            get { return "@F_MSN"; }
        }
		public string F_CardType_37
        {
            get { return "@F_CardType"; }
        }
		public string F_CardNumber_38
        {
            get { return "@F_CardNumber"; }
        }
		public string F_BankName_39
        {
            get { return "@F_BankName"; }
        }
		public string F_BankAccount_40
        {
            get { return "@F_BankAccount"; }
        }
		public string F_MobileCheck_41
        {
            get { return "@F_MobileCheck"; }
        }
		public string F_EmailCheck_42
        {
            get { return "@F_EmailCheck"; }
        }
		public string F_CardPicId_43
        {
            get { return "@F_CardPicId"; }
        }
		public string F_CardPicUrl_44
        {
            get { return "@F_CardPicUrl"; }
        }
    }
}
